/*
 * Lists the engine layouts a Car can report; GetDisplayName prints the member name exactly as
 * written.
 */
namespace ChiefEngineer.Core
{
    public enum EngineCylinders
    {
        S4,
        V6,
        F8,
        V8,
        F12,
        V12,
        H16
    }
}
