// Does Rhino's part for the two libraries: reads a .3dm model and hands its geometry over.
using System;
using System.Linq;
using Rhino.FileIO;
using TELVEDEX.Branding;
using TELVEDEX.Core.Geometry;
using TELVEDEX.Core.Helpers;

if (args.Length != 1)
{
    Console.WriteLine("usage: dotnet run --project example -- <model.3dm>");
    return 1;
}

using var model = File3dm.Read(args[0]);
var result = await new AreaCalculator().CalculateAreasAsync(model.Objects.Select(o => o.Geometry));

Console.WriteLine($"GeometryCount: {result.GeometryCount}");
foreach (var area in result.IndividualAreas)
    Console.WriteLine($"  area: {area}");
Console.WriteLine($"TotalArea: {result.TotalArea}");

foreach (var (script, file) in BasicInfo.GrasshopperFiles)
    Console.WriteLine($"{script}: {Misc.GetLocalPath(file)}");
return 0;
