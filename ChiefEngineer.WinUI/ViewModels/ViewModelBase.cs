/*
 * Empty abstract base class; ShellViewModel derives from it.
 */
namespace ChiefEngineer.WinUI.ViewModels
{
    public abstract class ViewModelBase
    {
    }
}
