/*
 * Holds the fixed identity and engine data of one car, all set once through the constructor; only
 * Gears can change afterwards. GetDisplayName builds a one-line label from these values.
 */
namespace ChiefEngineer.Core
{
    public class Car
    {
        public string Team { get; private set; }

        public string Chassis { get; private set; }

        public string Model { get; private set; }

        public string Engine { get; private set; }

        public decimal Capacity { get; private set; }

        public EngineCylinders Cylinders { get; private set; }

        public TyreSupplier Tyres { get; private set; }

        public string Extension { get; private set; }

        public int Gears { get; set; }

        public Car(
            string team,
            string chassis,
            string model,
            string engine,
            decimal capacity,
            EngineCylinders cylinders,
            TyreSupplier tyres,
            string extension,
            int gears)
        {
            Team = team;
            Chassis = chassis;
            Model = model;
            Engine = engine;
            Capacity = capacity;
            Cylinders = cylinders;
            Tyres = tyres;
            // Lower-cased so it lines up with SetupInfo.Extension, which is also lower-cased
            // before the two are matched by regex.
            Extension = extension.ToLower();
            Gears = gears;
        }

        public string GetDisplayName()
        {
            // The engine name is dropped when it equals the chassis name. For example, Chassis
            // "A", Model "1", Engine "B", V8 and extension "ab" give "A 1-B V8 (ab)", while Engine
            // "A" gives "A 1-V8 (ab)".
            string cylinders = (
                Engine == Chassis ?
                    $"{Cylinders}" :
                    $"{Engine} {Cylinders}");

            return $"{Chassis} {Model}-{cylinders} ({Extension})";
        }
    }
}
