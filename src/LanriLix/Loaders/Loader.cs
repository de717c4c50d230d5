/*
 * Declares an empty Loader class in the LanriLix.Loaders namespace.
 */
using LanriLix;

namespace LanriLix.Loaders
{
    public class Loader { }
}
