/*
 * Describes each supported mod as a record of identifiers, setup file format, wing flag, setup
 * parameter limits and car list, and exposes seven predefined instances as static fields. GetMods
 * gathers those instances into a fresh list for callers to enumerate. GetDefaultSetupPath turns a
 * mod's Id into the location of its default setup file under a given installation directory,
 * through the private GetDefaultSetupId mapping. Each SetupConfig pairs a ChassisConfig with a
 * DrivetrainConfig; only GT uses the GT chassis and only SixtySeven uses the Standard drivetrain.
 */
using System.Collections.Generic;
using System.Linq;

namespace ChiefEngineer.Core
{
  using System.IO;

  /// <summary>
  /// Properties have private setters and are assigned once in the constructor, so they cannot be
  /// reassigned from outside. Each predefined Mod gets its own SetupConfig object, but the
  /// ChassisConfig and DrivetrainConfig inside it are shared static instances.
  /// </summary>
  public class Mod
  {
    /// <summary>
    /// Short identifier such as "67" or "69X". ToString and GetDefaultSetupId both work from this
    /// value, so changing an Id also changes the default setup folder and file name.
    /// </summary>
    public string Id { get; private set; }
    /// <summary>
    /// Differs in form from Id, e.g. "GPL69" for Id "69" and "69-EXTRA" for Id "69X", so the two
    /// are not interchangeable.
    /// </summary>
    public string GemId { get; private set; }
    public SetupFileType FileType { get; private set; }
    /// <summary>
    /// True only for SixtyNine and SixtyNineExtra among the predefined mods.
    /// </summary>
    public bool Winged { get; private set; }
    public SetupConfig SetupConfig { get; private set; }
    /// <summary>
    /// Holds the list built in the constructor, exposed as IEnumerable so callers read it by
    /// enumeration.
    /// </summary>
    public IEnumerable<Car> Carset { get; private set; }

    /// <summary>
    /// Stores the arguments without validating them. The carset is materialised with ToList, so a
    /// lazy sequence is enumerated once here and later changes to the caller's collection do not
    /// reach Carset. A null carset makes ToList throw ArgumentNullException.
    /// </summary>
    public Mod(string id, string gemId, SetupFileType fileType, bool winged, SetupConfig setupConfig,
      IEnumerable<Car> carset)
    {
      this.Id = id;
      this.GemId = gemId;
      this.FileType = fileType;
      this.Winged = winged;
      this.SetupConfig = setupConfig;
      this.Carset = carset.ToList();
    }

    /// <summary>
    /// The 67 season is the only one whose GemId lacks the season number. It
    /// also maps to an empty default setup id, so its default setup path has no suffix.
    /// </summary>
    public static readonly Mod SixtySeven = new Mod(
      id: "67",
      gemId: "GPL",
      fileType: SetupFileType.Short,
      winged: false,
      setupConfig: new SetupConfig
      {
        Chassis = ChassisConfig.Standard,
        Drivetrain = DrivetrainConfig.Standard
      },
      carset: new Car[]
      {
        new Car("Brabham Racing Organisation", "Brabham", "BT24", "Repco", 3m,
          EngineCylinders.V8, TyreSupplier.Goodyear, "bb", 5),

        new Car("Owen Racing Organisation", "BRM", "P115", "BRM", 3m,
          EngineCylinders.H16, TyreSupplier.Goodyear, "br", 6),

        new Car("Cooper Car Company", "Cooper", "T81", "Maserati", 3m,
          EngineCylinders.V12, TyreSupplier.Firestone, "co", 5),

        new Car("Anglo American Racers", "Eagle", "T1G", "Weslake", 3m,
          EngineCylinders.V12, TyreSupplier.Goodyear, "ea", 5),

        new Car("Scuderia Ferrari", "Ferrari", "312", "Ferrari", 3m,
          EngineCylinders.V12, TyreSupplier.Firestone, "fe", 5),

        new Car("Team Lotus", "Lotus", "49", "Ford", 3m,
          EngineCylinders.V8, TyreSupplier.Firestone, "lo", 5),

        new Car("Honda Racing", "Honda", "RA300", "Honda", 3m,
          EngineCylinders.V12, TyreSupplier.Firestone, "mu", 5)
      });

    /// <summary>
    /// Every car here carries 1.6m as its decimal argument. The two-letter codes differ from car to
    /// car within this list, though several, such as "bb" and "fe", recur in other mods for
    /// different cars.
    /// </summary>
    public static readonly Mod F2 = new Mod(
      id: "F2",
      gemId: "GPLF2",
      fileType: SetupFileType.Long,
      winged: false,
      setupConfig: new SetupConfig
      {
        Chassis = ChassisConfig.Standard,
        Drivetrain = DrivetrainConfig.Extended
      },
      carset: new [] {
        new Car("Motor Racing Developments", "Brabham", "BT23", "Ford", 1.6m,
          EngineCylinders.S4, TyreSupplier.Goodyear, "bb", 5),

        new Car("Lola Cars", "Lola", "T100", "Ford", 1.6m,
          EngineCylinders.S4, TyreSupplier.Firestone, "lf", 5),

        new Car("Lola Cars", "Lola", "T100", "BMW", 1.6m,
          EngineCylinders.S4, TyreSupplier.Dunlop, "lb", 5),

        new Car("Bruce McLaren Motor Racing", "McLaren", "M4A", "Ford", 1.6m,
          EngineCylinders.S4, TyreSupplier.Goodyear, "ea", 5),

        new Car("Scuderia Ferrari", "Ferrari", "166", "Ferrari", 1.6m,
          EngineCylinders.V6, TyreSupplier.Firestone, "fe", 5),

        new Car("Team Lotus", "Lotus", "48", "Ford", 1.6m,
          EngineCylinders.S4, TyreSupplier.Firestone, "lo", 5),

        new Car("Matra Sports", "Matra", "MS5", "Ford", 1.6m,
          EngineCylinders.S4, TyreSupplier.Dunlop, "mu", 5),

        new Car("Cooper Car Company", "Cooper", "T84", "Ford", 1.6m,
          EngineCylinders.S4, TyreSupplier.Dunlop, "co", 5),

        new Car("Team Components", "Lotus", "41B", "Ford", 1.6m,
          EngineCylinders.S4, TyreSupplier.Firestone, "ld", 5),

        new Car("Ian Raby Racing", "Brabham", "BT14", "Ford", 1.6m,
          EngineCylinders.S4, TyreSupplier.Dunlop, "bg", 5),

        new Car("Ron Harris Racing Division", "Protos", "16", "Ford", 1.6m,
          EngineCylinders.S4, TyreSupplier.Firestone, "pr", 5),

        new Car("Tyrrell Racing Organisation", "Matra", "MS7", "Ford", 1.6m,
          EngineCylinders.S4, TyreSupplier.Dunlop, "ms", 5)
      });

    /// <summary>
    /// One of the two winged mods. Its seven cars reappear as the first seven entries of
    /// SixtyNineExtra under the same codes; the BRM model text and the Lotus 63 decimal value (3m
    /// here, 2.8m there) are the only differences.
    /// </summary>
    public static readonly Mod SixtyNine = new Mod(
      id: "69",
      gemId: "GPL69",
      fileType: SetupFileType.Long,
      winged: true,
      setupConfig: new SetupConfig
      {
        Chassis = ChassisConfig.Standard,
        Drivetrain = DrivetrainConfig.Extended
      },
      carset: new Car[] {
        new Car("Motor Racing Developments", "Brabham", "BT26A", "Ford", 3m,
          EngineCylinders.V8, TyreSupplier.Goodyear, "bb", 5),

        new Car("Owen Racing Organisation", "BRM", "P139", "BRM", 3m,
          EngineCylinders.V12, TyreSupplier.Dunlop, "br", 5),

        new Car("Team Lotus", "Lotus", "63", "Ford", 3m,
          EngineCylinders.V8, TyreSupplier.Firestone, "co", 5),

        new Car("Bruce McLaren Motor Racing", "McLaren", "M7", "Ford", 3m,
          EngineCylinders.V8, TyreSupplier.Goodyear, "ea", 5),

        new Car("Scuderia Ferrari", "Ferrari", "312", "Ferrari", 3m,
          EngineCylinders.V12, TyreSupplier.Firestone, "fe", 5),

        new Car("Team Lotus", "Lotus", "49B", "Ford", 3m,
          EngineCylinders.V8, TyreSupplier.Firestone, "lo", 5),

        new Car("Matra International", "Matra", "MS80", "Ford", 3m,
          EngineCylinders.V8, TyreSupplier.Dunlop, "mu", 5)
      });

    /// <summary>
    /// The only mod built on ChassisConfig.GT. Its codes run "ga" to "gi" in list order, and its
    /// last int argument varies between 3, 4 and 5 from car to car.
    /// </summary>
    public static readonly Mod GT = new Mod(
      id: "GT",
      gemId: "GPLGT",
      fileType: SetupFileType.Long,
      winged: false,
      setupConfig: new SetupConfig
      {
        Chassis = ChassisConfig.GT,
        Drivetrain = DrivetrainConfig.Extended
      },
      carset: new[] {
        new Car("Ford Motor Company", "Ford", "GT40 MK2B", "Ford", 7m,
          EngineCylinders.V8, TyreSupplier.Goodyear, "ga", 4),

        new Car("Chaparral", "Chaparral", "2D", "Chevrolet", 7m,
          EngineCylinders.V8, TyreSupplier.Firestone, "gb", 3),

        new Car("Team Lola", "Lola", "T70 MK3", "Chevrolet", 5.4m,
          EngineCylinders.V8, TyreSupplier.Firestone, "gc", 5),

        new Car("Chaparral", "Chaparral", "2F", "Chevrolet", 7m,
          EngineCylinders.V8, TyreSupplier.Firestone, "gd", 3),

        new Car("Scuderia Ferrari", "Ferrari", "330 P4", "Ferrari", 4m,
          EngineCylinders.V12, TyreSupplier.Firestone, "ge", 5),

        new Car("Ford Motor Company", "Ford", "GT40 MK4", "Ford", 7m,
          EngineCylinders.V8, TyreSupplier.Goodyear, "gf", 4),

        new Car("Team Mirage", "Mirage", "M1", "Ford", 5.7m,
          EngineCylinders.V8, TyreSupplier.Firestone, "gg", 5),

        new Car("Ford Motor Company", "Ford", "GT40 MK1", "Ford", 4.7m,
          EngineCylinders.V8, TyreSupplier.Goodyear, "gh", 5),

        new Car("Porsche", "Porsche", "940", "Porsche", 2.2m,
          EngineCylinders.F8, TyreSupplier.Dunlop, "gi", 5)
      });

    /// <summary>
    /// The largest carset among the predefined mods, with sixteen cars. Several entries share a
    /// team and chassis and are told apart only by engine, decimal value and code, e.g. the three
    /// BT11 entries "bc", "bd" and "be".
    /// </summary>
    public static readonly Mod SixtySix = new Mod(
      id: "66",
      gemId: "GPL66",
      fileType: SetupFileType.Long,
      winged: false,
      setupConfig: new SetupConfig
      {
        Chassis = ChassisConfig.Standard,
        Drivetrain = DrivetrainConfig.Extended
      },
      carset: new Car[] {
        new Car("Brabham Racing Organisation", "Brabham", "BT19", "Repco", 3m,
          EngineCylinders.V8, TyreSupplier.Goodyear, "bb", 5),

        new Car("Brabham Racing Organisation", "Brabham", "BT11", "Climax", 2.5m,
          EngineCylinders.S4, TyreSupplier.Goodyear, "bc", 5),

        new Car("Brabham Racing Organisation", "Brabham", "BT11", "Climax", 2.7m,
          EngineCylinders.S4, TyreSupplier.Goodyear, "bd", 5),

        new Car("Brabham Racing Organisation", "Brabham", "BT11", "BRM", 1.9m,
          EngineCylinders.V8, TyreSupplier.Goodyear, "be", 6),

        new Car("Owen Racing Organisation", "BRM", "P83", "BRM", 3m,
          EngineCylinders.H16, TyreSupplier.Dunlop, "br", 6),

        new Car("Owen Racing Organisation", "BRM", "P261", "BRM", 2.1m,
          EngineCylinders.V8, TyreSupplier.Dunlop, "bs", 6),

        new Car("Cooper Car Company", "Cooper", "T81", "Maserati", 3m,
          EngineCylinders.V12, TyreSupplier.Dunlop, "co", 5),

        new Car("Anglo American Racers", "Eagle", "T1F", "Climax", 2.7m,
          EngineCylinders.S4, TyreSupplier.Goodyear, "ea", 5),

        new Car("Anglo American Racers", "Eagle", "T1G", "Weslake", 3m,
          EngineCylinders.V12, TyreSupplier.Goodyear, "eb", 5),

        new Car("Scuderia Ferrari", "Ferrari", "312", "Ferrari", 3m,
          EngineCylinders.V12, TyreSupplier.Firestone, "fe", 5),

        new Car("Scuderia Ferrari", "Ferrari", "246", "Ferrari", 2.4m,
          EngineCylinders.V6, TyreSupplier.Firestone, "ff", 5),

        new Car("Honda Racing", "Honda", "RA273", "Honda", 3m,
          EngineCylinders.V12, TyreSupplier.Goodyear, "mu", 5),

        new Car("Team Lotus", "Lotus", "43", "BRM", 3m,
          EngineCylinders.H16, TyreSupplier.Firestone, "lo", 6),

        new Car("Team Lotus", "Lotus", "33", "Climax", 2m,
          EngineCylinders.V8, TyreSupplier.Firestone, "lp", 5),

        new Car("Team Lotus", "Lotus", "33", "BRM", 1.9m,
          EngineCylinders.V8, TyreSupplier.Firestone, "lq", 6),

        new Car("Bruce McLaren Motor Racing", "McLaren", "M2B", "Ford", 3m,
          EngineCylinders.V8, TyreSupplier.Firestone, "mc", 5)
      });

    /// <summary>
    /// The 65 and 67 seasons are the only ones stored as Short files. Every other season uses Long
    /// files.
    /// </summary>
    public static readonly Mod SixtyFive = new Mod(
      id: "65",
      gemId: "GPL65",
      fileType: SetupFileType.Short,
      winged: false,
      setupConfig: new SetupConfig
      {
        Chassis = ChassisConfig.Standard,
        Drivetrain = DrivetrainConfig.Extended
      },
      carset: new Car[] {
        new Car("Brabham Racing Organisation", "Brabham", "BT11", "Climax", 1.5m,
          EngineCylinders.V8, TyreSupplier.Goodyear, "bb", 5),

        new Car("Owen Racing Organisation", "BRM", "P261", "BRM", 1.5m,
          EngineCylinders.V8, TyreSupplier.Dunlop, "br", 6),

        new Car("Cooper Car Company", "Cooper", "T77", "Climax", 1.5m,
          EngineCylinders.V8, TyreSupplier.Dunlop, "co", 6),

        new Car("Rob Walker Racing Team", "Brabham", "BT7", "Climax", 1.5m,
          EngineCylinders.V8, TyreSupplier.Dunlop, "ea", 6),

        new Car("Scuderia Ferrari", "Ferrari", "1512", "Ferrari", 1.5m,
          EngineCylinders.F12, TyreSupplier.Dunlop, "fe", 5),

        new Car("Team Lotus", "Lotus", "33", "Climax", 1.5m,
          EngineCylinders.V8, TyreSupplier.Dunlop, "lo", 5),

        new Car("Honda Racing", "Honda", "RA272", "Honda", 1.5m,
          EngineCylinders.V12, TyreSupplier.Goodyear, "mu", 6),
      });
    
    /// <summary>
    /// GetDefaultSetupId maps Id "69X" to "69", so this mod reads its default setup from the same
    /// folder and file name as SixtyNine. It extends the SixtyNine carset with eight more cars
    /// whose codes do not appear in that list.
    /// </summary>
    public static readonly Mod SixtyNineExtra = new Mod(
      id: "69X",
      gemId: "69-EXTRA",
      fileType: SetupFileType.Long,
      winged: true,
      setupConfig: new SetupConfig
      {
        Chassis = ChassisConfig.Standard,
        Drivetrain = DrivetrainConfig.Extended
      },
      carset: new Car[] {
        new Car("Motor Racing Developments", "Brabham", "BT26A", "Ford", 3m,
          EngineCylinders.V8, TyreSupplier.Goodyear, "bb", 5),

        new Car("Owen Racing Organisation", "BRM", "P126, P138, P139", "BRM", 3m,
          EngineCylinders.V12, TyreSupplier.Dunlop, "br", 5),

        new Car("Team Lotus", "Lotus", "63", "Ford", 2.8m,
          EngineCylinders.V8, TyreSupplier.Firestone, "co", 5),

        new Car("Bruce McLaren Motor Racing", "McLaren", "M7", "Ford", 3m,
          EngineCylinders.V8, TyreSupplier.Goodyear, "ea", 5),

        new Car("Scuderia Ferrari", "Ferrari", "312", "Ferrari", 3m,
          EngineCylinders.V12, TyreSupplier.Firestone, "fe", 5),

        new Car("Team Lotus", "Lotus", "49B", "Ford", 3m,
          EngineCylinders.V8, TyreSupplier.Firestone, "lo", 5),

        new Car("Matra International", "Matra", "MS80", "Ford", 3m,
          EngineCylinders.V8, TyreSupplier.Dunlop, "mu", 5),

        new Car("Team Lotus", "Lotus", "49", "Ford", 3m,
          EngineCylinders.V8, TyreSupplier.Firestone, "lp", 5),

        new Car("Matra International", "Matra", "MS84", "Ford", 2.8m,
          EngineCylinders.V8, TyreSupplier.Dunlop, "mv", 5),

        new Car("Matra International", "Matra", "MS10", "Ford", 3m,
          EngineCylinders.V8, TyreSupplier.Dunlop, "mw", 5),

        new Car("Team Ecosse", "Brabham", "BT20", "Repco", 3m,
          EngineCylinders.V8, TyreSupplier.Goodyear, "bc", 5),

        new Car("Team Gunston", "Brabham", "BT24", "Repco", 3m,
          EngineCylinders.V8, TyreSupplier.Firestone, "bd", 5),

        new Car("Antique Automobiles", "Cooper", "T86B", "Maserati", 3m,
          EngineCylinders.V12, TyreSupplier.Goodyear, "cp", 5),

        new Car("Castrol Oils", "Eagle", "T1F", "Climax", 2.75m,
          EngineCylinders.S4, TyreSupplier.Firestone, "eb", 5),

        new Car("Bruce McLaren Motor Racing", "McLaren", "M9A", "Ford", 2.8m,
          EngineCylinders.V8, TyreSupplier.Goodyear, "ec", 5)
      });

    /// <summary>
    /// Returns only Id, so string conversion or interpolation of a Mod yields short text such as
    /// "69X" rather than the GemId.
    /// </summary>
    public override string ToString()
    {
      return this.Id;
    }

    /// <summary>
    /// Builds gplDirectory/setups/setups{id}/setup{id}.{extension} from the lower-cased default
    /// setup id, using the platform separator from Path.Combine. Example: for GT the id is "gt",
    /// giving &lt;dir&gt;/setups/setupsgt/setupgt.ext; for 67 the id is empty, giving
    /// &lt;dir&gt;/setups/setups/setup.ext. The extension follows a literal dot, so it is expected
    /// without its own leading dot, and an empty one leaves the name ending in a dot. Nothing here
    /// checks that the file exists.
    /// </summary>
    public string GetDefaultSetupPath(string gplDirectory, string extension)
    {
      // Lower-casing affects only ids with letters: "GT" and "F2" become "gt" and "f2", while
      // numeric ids pass through unchanged.
      var defaultSetupId = this.GetDefaultSetupId().ToLower();
      return Path.Combine(gplDirectory, "setups", "setups" + defaultSetupId,
        "setup" + defaultSetupId + "." + extension);
    }

    /// <summary>
    /// Maps a mod's Id to the suffix used for its default setup folder and file, using exact,
    /// case-sensitive string equality.
    /// </summary>
    private string GetDefaultSetupId()
    {
      if (this.Id == "67") return string.Empty;
      // The extended 69 mod reuses the plain 69 setup location rather than a separate "69x"
      // folder.
      if (this.Id == "69X") return "69";
      return this.Id;
    }

    /// <summary>
    /// Builds a new list on each call, so changing the returned collection does not affect what
    /// another caller receives, though the Mod instances in it are the shared static ones. The
    /// static fields are all set by the type initializer before this method can run, so no entry is
    /// null. The order is 65, 66, 67, 69, 69X, GT, F2, which differs from the order in which the
    /// fields are declared.
    /// </summary>
    public static IEnumerable<Mod> GetMods()
    {
      return new List<Mod>
      {
        SixtyFive,
        SixtySix,
        SixtySeven,
        SixtyNine,
        SixtyNineExtra,
        GT,
        F2
      };
    }
  }
}
