/*
 * Holds the total, count and per-item areas that AreaCalculator measured, in input order.
 */
using System.Collections.Generic;
using TELVEDEX.Core.Models.Results;

namespace TELVEDEX.Core.Geometry;

public class CalculateAreaResult : IResult
{
    public double TotalArea { get; set; }
    public int GeometryCount { get; set; }
    public IReadOnlyList<double> IndividualAreas { get; set; } = new List<double>();
}
