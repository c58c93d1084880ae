/*
 * Checks the area calculator on mixed geometry, on a Brep with no faces, and on a trimmed face
 * with a hole.
 */
using System;
using System.Threading.Tasks;
using Rhino.Geometry;
using TELVEDEX.Core.Geometry;
using Xunit;

namespace TELVEDEX.Tests;

public class AreaCalculatorTests
{
    [Fact]
    public async Task CalculateAreasAsync_KeepsAreasInOrderAndDropsGeometryWithoutArea()
    {
        // Expected areas are 22 for the 1 by 2 by 3 box (2·(2+6+3)), 20 for the 4 by 5 plane and
        // 4π for the unit sphere. The line and the null entry have no area.
        GeometryBase[] geometries =
        {
            Brep.CreateFromBox(new BoundingBox(0, 0, 0, 1, 2, 3)),
            new PlaneSurface(Plane.WorldXY, new Interval(0, 4), new Interval(0, 5)),
            new Sphere(Point3d.Origin, 1).ToNurbsSurface(),
            new LineCurve(Point3d.Origin, new Point3d(1, 1, 0)),
            null,
        };

        var result = await new AreaCalculator().CalculateAreasAsync(geometries);

        // Only the three entries with area are counted, so the line and null are dropped rather
        // than listed as zero.
        Assert.Equal(3, result.GeometryCount);
        Assert.Equal(22, result.IndividualAreas[0], 1e-6);
        Assert.Equal(20, result.IndividualAreas[1], 1e-6);
        Assert.Equal(4 * Math.PI, result.IndividualAreas[2], 1e-6);
        // The 42 is 22 + 20.
        Assert.Equal(42 + 4 * Math.PI, result.TotalArea, 1e-6);
    }

    [Fact]
    public void CalculateArea_BrepWithoutFaces_IsNullNotZero()
    {
        // A Brep with no faces must give null rather than an area of 0.
        Assert.Null(new AreaCalculator().CalculateArea(new Brep()));
    }

    [Fact]
    public void CalculateArea_TrimmedFace_CountsOnlyTheAreaInsideItsTrims()
    {
        var square = new PolylineCurve(new[] { new Point3d(0, 0, 0), new Point3d(4, 0, 0), new Point3d(4, 4, 0), new Point3d(0, 4, 0), new Point3d(0, 0, 0) });
        var plate = Brep.CreateTrimmedPlane(Plane.WorldXY, square);
        // A hole of radius 1 centred at (2, 2), lying inside the 4 by 4 square.
        plate.Loops.AddPlanarFaceLoop(0, BrepLoopType.Inner, new Curve[] { new ArcCurve(new Circle(new Point3d(2, 2, 0), 1)) });

        // 16 for the square minus π for the hole.
        Assert.Equal(16 - Math.PI, new AreaCalculator().CalculateArea(plate).Value, 1e-6);
    }
}
