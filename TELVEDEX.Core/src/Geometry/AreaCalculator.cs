/*
 * Measures surface area of Rhino geometry: CalculateAreasAsync sums the per-item results of
 * CalculateArea, which handles surfaces and breps and returns null for other types or on any
 * exception. The returned task is already completed.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Rhino.Geometry;
using TELVEDEX.Core.Models.Results;

namespace TELVEDEX.Core.Geometry;

public class AreaCalculator
{
    public Task<CalculateAreaResult> CalculateAreasAsync(IEnumerable<GeometryBase> geometries)
    {
        List<double> areas = new();
        double totalArea = 0;

        foreach (var geom in geometries)
        {
            var area = CalculateArea(geom);
            // Null areas are dropped, so GeometryCount counts measured items only; a surface, a
            // mesh and a brep give a count of two.
            if (area.HasValue)
            {
                areas.Add(area.Value);
                totalArea += area.Value;
            }
        }

        return Task.FromResult(new CalculateAreaResult
        {
            TotalArea = totalArea,
            IndividualAreas = areas,
            GeometryCount = areas.Count
        });
    }

    public double? CalculateArea(GeometryBase geometry)
    {
        try
        {
            switch (geometry)
            {
                case Surface surface:
                    var surfaceProps = AreaMassProperties.Compute(surface);
                    return surfaceProps?.Area;

                case Brep brep:
                    double totalArea = 0;
                    foreach (var face in brep.Faces)
                    {
                        // Each face is measured inside its trims and faces that fail are
                        // skipped.
                        var faceProps = AreaMassProperties.Compute(face.DuplicateFace(false));
                        if (faceProps != null)
                        {
                            totalArea += faceProps.Area;
                        }
                    }
                    // A brep whose faces all fail or sum to zero reports null, not 0.
                    return totalArea > 0 ? totalArea : null;

                default:
                    return null;
            }
        }
        catch
        {
            // Exceptions from the area computation are swallowed and treated as unmeasurable.
            return null;
        }
    }
}
