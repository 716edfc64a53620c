/*
 * Declares an empty class with no members.
 */
namespace Kalipsi
{
    class Utils
    {
    }
}
