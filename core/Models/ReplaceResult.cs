/*
 * Outcome of TextTransformService.Replace. On either failure, the text is returned unchanged.
 */
namespace DeskFine.Core.Models;

public enum ReplaceResult
{
    Applied,
    InvalidRegex,
    TimedOut
}
