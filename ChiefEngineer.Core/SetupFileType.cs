/*
 * Two kinds of setup file, with explicit values that fix how each converts to and from an int.
 */
namespace ChiefEngineer.Core
{
    public enum SetupFileType
    {
        Short = 3,
        Long = 4
    }
}
