/*
 * Defines the tunable chassis setup settings as one SetupParameterConfig per setting, and provides
 * two ready-made instances, GT and Standard, that the Mod definitions choose between through their
 * SetupConfig.
 */
namespace ChiefEngineer.Core
{
  /// <summary>
  /// Whole-number settings use SetupParameterConfig&lt;int&gt; and fractional ones use
  /// SetupParameterConfig&lt;decimal&gt;. Every decimal setting is built with four arguments, while
  /// int settings take either three or four.
  /// </summary>
  public class ChassisConfig
  {
    public SetupParameterConfig<int> TyrePressure { get; set; }
    public SetupParameterConfig<int> FrontWheelRate { get; set; }
    public SetupParameterConfig<int> RearWheelRate { get; set; }
    public SetupParameterConfig<int> Bump { get; set; }
    public SetupParameterConfig<int> Rebound { get; set; }
    public SetupParameterConfig<decimal> Camber { get; set; }
    public SetupParameterConfig<decimal> BumpRubber { get; set; }
    public SetupParameterConfig<decimal> ToeIn { get; set; }
    public SetupParameterConfig<int> RollBar { get; set; }
    public SetupParameterConfig<decimal> RideHeight { get; set; }
    public SetupParameterConfig<decimal> Wing { get; set; }
    public SetupParameterConfig<int> FrontBrakeBias { get; set; }
    public SetupParameterConfig<int> SteeringRatio { get; set; }
    public SetupParameterConfig<int> Fuel { get; set; }

    /// <summary>
    /// Used only by Mod.GT in the shown code. It matches Standard in every setting except
    /// FrontWheelRate and RearWheelRate (second argument 500 rather than 400), Bump and Rebound
    /// (second argument 10 rather than 5) and RideHeight (first argument 4 rather than 2.5).
    /// </summary>
    public static readonly ChassisConfig GT = new ChassisConfig
    {
      TyrePressure = new SetupParameterConfig<int>(16, 30, 1),
      FrontWheelRate = new SetupParameterConfig<int>(50, 500, 5, 1),
      RearWheelRate = new SetupParameterConfig<int>(70, 500, 5, 1),
      Bump = new SetupParameterConfig<int>(1, 10, 1),
      Rebound = new SetupParameterConfig<int>(1, 10, 1),
      Camber = new SetupParameterConfig<decimal>(-5m, 5m, 0.25m, 0.05m),
      BumpRubber = new SetupParameterConfig<decimal>(-0.5m, 2.5m, 0.25m, 0.05m),
      ToeIn = new SetupParameterConfig<decimal>(-0.5m, 0.5m, 0.025m, 0.005m),
      RollBar = new SetupParameterConfig<int>(0, 600, 5, 1),
      RideHeight = new SetupParameterConfig<decimal>(4m, 5m, 0.25m, 0.05m),
      Wing = new SetupParameterConfig<decimal>(-1m, 15m, 1m, 0.25m),
      FrontBrakeBias = new SetupParameterConfig<int>(0, 100, 1),
      SteeringRatio = new SetupParameterConfig<int>(5, 20, 1),
      Fuel = new SetupParameterConfig<int>(1, 46, 1)
    };

    /// <summary>
    /// Shared by every predefined Mod except GT. Because the properties have public setters,
    /// assigning to one of them on this instance changes it for all of those mods at once.
    /// </summary>
    public static readonly ChassisConfig Standard = new ChassisConfig
    {
      TyrePressure = new SetupParameterConfig<int>(16, 30, 1),
      FrontWheelRate = new SetupParameterConfig<int>(50, 400, 5, 1),
      RearWheelRate = new SetupParameterConfig<int>(70, 400, 5, 1),
      Bump = new SetupParameterConfig<int>(1, 5, 1),
      Rebound = new SetupParameterConfig<int>(1, 5, 1),
      Camber = new SetupParameterConfig<decimal>(-5m, 5m, 0.25m, 0.05m),
      BumpRubber = new SetupParameterConfig<decimal>(-0.5m, 2.5m, 0.25m, 0.05m),
      ToeIn = new SetupParameterConfig<decimal>(-0.5m, 0.5m, 0.025m, 0.005m),
      RollBar = new SetupParameterConfig<int>(0, 600, 5, 1),
      RideHeight = new SetupParameterConfig<decimal>(2.5m, 5m, 0.25m, 0.05m),
      Wing = new SetupParameterConfig<decimal>(-1m, 15m, 1m, 0.25m),
      FrontBrakeBias = new SetupParameterConfig<int>(0, 100, 1),
      SteeringRatio = new SetupParameterConfig<int>(5, 20, 1),
      Fuel = new SetupParameterConfig<int>(1, 46, 1)
    };
  }
}
