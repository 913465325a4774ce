using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace ChiefEngineer.Core
{
    public class SetupInfo
    {
        public string Name { get; private set; }

        public string Path { get; private set; }

        public SetupFileType FileType { get; private set; }

        public string Extension
        {
            // Takes the text after the last dot, lower-cased. With no dot in the path this is the
            // whole path.
            get { return Path.Split('.').Last().ToLower(); }
        }

        /// <summary>
        /// The mod is assigned through the property, so a non-null mod here locks it against later
        /// assignment.
        /// </summary>
        public SetupInfo(string name, string path, SetupFileType fileType, Mod mod)
        {
            Name = name;
            Path = path;
            FileType = fileType;
            Mod = mod;
        }

        private Mod _mod = null;
        public Mod Mod
        {
            get
            {
                return _mod;
            }
            set
            {
                // Write-once: after a non-null mod is stored, any further set throws, even setting
                // the same mod. Setting null first leaves it open.
                if (_mod != null)
                {
                    throw new InvalidOperationException("Mod has already been set.");
                }

                _mod = value;
            }
        }

        /// <summary>
        /// Gets the car information matching the setup info. The relationship
        /// could be null or complicated due to heavy modding, so this property
        /// may not always return what you expect.
        /// </summary>
        public Car Car
        {
            get
            {
                // Matches an extension made of the car's extension plus one digit from 0 to 3,
                // e.g. car "lot" matches "lot2". SingleOrDefault throws if two cars in the carset
                // match.
                return Mod == null ?
                    null :
                    Mod.Carset.SingleOrDefault(c => Regex.IsMatch(Extension, "^" + c.Extension + "[0-3]$"));
            }
        }

        /// <summary>
        /// Gets the setup class matching the setup info. This property should
        /// always return a result so long as the file name has not been
        /// modified from default.
        /// </summary>
        public int Class
        {
            // Takes the final character of the extension as the class, e.g. "lot2" gives 2. Throws
            // a FormatException when that character is not a digit.
            get { return int.Parse(Extension.ToCharArray().Last().ToString()); }
        }
    }
}
