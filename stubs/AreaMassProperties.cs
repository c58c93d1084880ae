// Stand-in for RhinoCommon's AreaMassProperties, which the Rhino3dm package lacks: only the
// members that TELVEDEX.Core calls. A surface's area is integrated over its whole domain, a Brep's over
// the inside of each face's trim loops.
using System.Collections.Generic;
using System.Linq;

namespace Rhino.Geometry;

public class AreaMassProperties
{
    // Five-point Gauss-Legendre rule on [-1, 1].
    static readonly double[] Nodes = { -0.9061798459386640, -0.5384693101056831, 0, 0.5384693101056831, 0.9061798459386640 };
    static readonly double[] Weights = { 0.2369268850561891, 0.4786286704993665, 0.5688888888888889, 0.4786286704993665, 0.2369268850561891 };
    // Each knot span is cut into this many parts, for curved and rational spans.
    const int PartsPerSpan = 4;

    public double Area { get; private set; }

    public static AreaMassProperties Compute(Surface surface)
    {
        if (surface == null)
            return null;

        double area = 0;
        foreach (var (u, uWeight) in Points(surface.GetSpanVector(0)))
        {
            foreach (var (v, vWeight) in Points(surface.GetSpanVector(1)))
            {
                if (!surface.Evaluate(u, v, 1, out _, out var derivatives))
                    return null;
                area += Vector3d.CrossProduct(derivatives[0], derivatives[1]).Length * uWeight * vWeight;
            }
        }
        return double.IsFinite(area) ? new() { Area = area } : null;
    }

    public static AreaMassProperties Compute(Brep brep)
    {
        if (brep == null)
            return null;

        // Green's theorem: the area inside a face's loops is the loop integral of F dv, where F integrates
        // |Su x Sv| along u from the domain's start. Outer loops run counterclockwise and inner loops
        // clockwise, so holes are taken away.
        double area = 0;
        foreach (var face in brep.Faces)
        {
            var uKnots = face.GetSpanVector(0);
            foreach (var trim in face.Loops.SelectMany(loop => loop.Trims))
            {
                var spans = Enumerable.Range(0, trim.SpanCount).Select(i => trim.SpanDomain(i).Min).Append(trim.Domain.Max);
                foreach (var (t, tWeight) in Points(spans.ToArray()))
                {
                    // The trim's point (u, v) and its derivative; F runs over the face's u knots up to u.
                    var point = trim.DerivativeAt(t, 1);
                    var knots = uKnots.Where(knot => knot < point[0].X).Append(point[0].X);
                    foreach (var (u, uWeight) in Points(knots.ToArray()))
                    {
                        if (!face.Evaluate(u, point[0].Y, 1, out _, out var derivatives))
                            return null;
                        area += Vector3d.CrossProduct(derivatives[0], derivatives[1]).Length * uWeight * point[1].Y * tWeight;
                    }
                }
            }
        }
        return double.IsFinite(area) ? new() { Area = area } : null;
    }

    // Quadrature parameters and weights over every part of every span between the given knots.
    static IEnumerable<(double, double)> Points(double[] spans)
    {
        for (int i = 0; i + 1 < spans.Length; i++)
        {
            double step = (spans[i + 1] - spans[i]) / PartsPerSpan;
            for (int part = 0; part < PartsPerSpan; part++)
            {
                double middle = spans[i] + (part + 0.5) * step;
                for (int k = 0; k < Nodes.Length; k++)
                    yield return (middle + Nodes[k] * step / 2, Weights[k] * step / 2);
            }
        }
    }
}
