/*
 * Checks a Drivetrain against a DrivetrainConfig by pairing each gear's Index, the differential's
 * Index, both ramp angles and the clutches with the config entry of the same name.
 */
using System;
using ChiefEngineer.Core;
using FluentValidation;

namespace ChiefEngineer.Services
{
    public class DrivetrainValidator : ValidatorBase<Drivetrain>
    {
        /// <summary>
        /// Each RulesFor call yields a set of rules, and WithName sets the display name on every
        /// one of them, so a failure message names the gear or part rather than the nested member
        /// path such as Index.
        /// </summary>
        public DrivetrainValidator(DrivetrainConfig config)
        {
            RulesFor(x => x.Reverse.Index, config.Reverse).ForEach(r => r.WithName("Reverse"));
            RulesFor(x => x.First.Index, config.First).ForEach(r => r.WithName("First"));
            RulesFor(x => x.Second.Index, config.Second).ForEach(r => r.WithName("Second"));
            RulesFor(x => x.Third.Index, config.Third).ForEach(r => r.WithName("Third"));
            RulesFor(x => x.Fourth.Index, config.Fourth).ForEach(r => r.WithName("Fourth"));
            RulesFor(x => x.Fifth.Index, config.Fifth).ForEach(r => r.WithName("Fifth"));
            RulesFor(x => x.Sixth.Index, config.Sixth).ForEach(r => r.WithName("Sixth"));
            RulesFor(x => x.Differential.Index, config.Differential).ForEach(r => r.WithName("Differential"));
            RulesFor(x => x.CoastSideRampAngle, config.CoastSideRampAngle).ForEach(r => r.WithName("Coast Side Ramp Angle"));
            RulesFor(x => x.PowerSideRampAngle, config.PowerSideRampAngle).ForEach(r => r.WithName("Power Side Ramp Angle"));
            RulesFor(x => x.Clutches, config.Clutches).ForEach(r => r.WithName("Clutches"));
        }
    }
}
