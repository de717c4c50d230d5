/*
 * Declares a ProgressWindow class with no members.
 */
namespace LordeRen
{
    public class ProgressWindow { }
}
