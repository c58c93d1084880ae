// Stand-in for RhinoCommon's AreaMassProperties, which the Rhino3dm package lacks: only the
// members that TELVEDEX.Core calls. It integrates the surface's area over its whole domain; a trimmed
// face is measured as its untrimmed surface.
using System.Collections.Generic;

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
