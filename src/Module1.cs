/*
 * Declares an internal class whose only method takes no arguments and does nothing.
 */
using TextRecords;

internal class Module1
{
    internal static void Empty()
    {
    }
}
