/*
 * Lists the tyre suppliers a Car can be given.
 */
namespace ChiefEngineer.Core
{
    public enum TyreSupplier
    {
        Dunlop,
        Firestone,
        Goodyear
    }
}
