using System.Linq;
using System.Reflection;

namespace ChiefEngineer.WinUI.ViewModels
{
    public class AboutViewModel : ViewModelBase
    {
        public string Title { get; set; }
        
        public string Product { get; set; }
        
        public string VersionNumber { get; set; }
        
        public string Copyright { get; set; }
        
        public string Company { get; set; }
        
        public string Description { get; set; }

        public AboutViewModel()
        {
            Title = "About " + GetAssemblyAttribute<AssemblyProductAttribute>().Product;
            Product = GetAssemblyAttribute<AssemblyProductAttribute>().Product;
            VersionNumber = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            Copyright = GetAssemblyAttribute<AssemblyCopyrightAttribute>().Copyright;
            Company = GetAssemblyAttribute<AssemblyCompanyAttribute>().Company;
            Description = GetAssemblyAttribute<AssemblyDescriptionAttribute>().Description;
        }

        /// <summary>
        /// Returns the first attribute of type T declared directly on this assembly, not inherited,
        /// or null if there is none. The constructor reads each result without a null check, so
        /// every attribute it asks for must be present.
        /// </summary>
        private T GetAssemblyAttribute<T>() where T : System.Attribute 
        {
           return Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(T), false).Cast<T>().FirstOrDefault();
        }
    }
}
