/*
 * Where Insert puts its value: at each line's start or end, or at the whole text's start or end.
 */
namespace DeskFine.Core.Models;

public enum TextInsertPosition
{
    LineStart,
    LineEnd,
    TextStart,
    TextEnd
}
