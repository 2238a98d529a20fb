/*
 * Two payment platforms, google and apple, with fixed integer values 0 and 1.
 */
namespace BackEnd.Payment
{
    public enum Platform
    {
        google = 0,
        apple = 1,
    }
}
