namespace TELVEDEX.Core.Models.Results;

/// <summary>
/// Marks the result of a TELVEDEX operation.
/// </summary>
public interface IResult
{
}
