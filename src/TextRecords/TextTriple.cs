/*
 * Groups three strings in mutable internal fields that the constructor fills in argument order.
 */
namespace TextRecords
{
    internal class TextTriple
    {
        internal string FirstText;

        internal string SecondText;

        internal string ThirdText;

        /// <summary>
        /// Stores each argument unchecked, so any field may hold null.
        /// </summary>
        internal TextTriple(string first, string second, string third)
        {
            FirstText = first;
            SecondText = second;
            ThirdText = third;
        }
    }
}
