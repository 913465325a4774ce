/*
 * Validates a setup with SetupValidator and writes each failure's CustomState back into the setup.
 * The failure's PropertyName is a dotted path, walked by reflection from the setup to the object
 * owning the last property. GearRatio properties get the config gear ratio whose Index equals the
 * integer CustomState; other properties get CustomState directly.
 */
using System.Linq;
using ChiefEngineer.Core;
using FluentValidation.Results;
using System.Collections.Generic;
using System.Reflection;

namespace ChiefEngineer.Services
{
    public class SetupValidationService
    {
        public ValidationResult Validate(Setup setup, SetupConfig config)
        {
            var validator = new SetupValidator(config);
            return validator.Validate(setup);
        }

        public void Correct(IEnumerable<ValidationFailure> errors, Setup setup, SetupConfig config)
        {
            errors.ToList().ForEach(e => Correct(e, setup, config));
        }

        private void Correct(ValidationFailure error, Setup setup, SetupConfig config)
        {
            // Dropping ".Index" makes a path such as "A.B.Index" resolve to the GearRatio property
            // "A.B" itself.
            var propertyName = error.PropertyName.Replace(".Index", string.Empty); // SPECIAL HANDLING FOR ICD & SPRRInTub

            var path = propertyName.Split('.').ToList();
            
            path.RemoveAt(path.Count - 1); // remove property to correct
            object owningObject = setup;
            foreach (var property in path)
            {
                // GetProperty gives null for an unknown name, so a path not matching the object
                // graph throws here.
                owningObject = owningObject.GetType().GetProperty(property).GetValue(owningObject, null);
            }

            var propertyToCorrect = owningObject.GetType().GetProperty(propertyName.Split('.').Last());

            if(propertyToCorrect.PropertyType == typeof(GearRatio))
            {
                var gearRatioIndex = (int)error.CustomState;
                Correct(owningObject, propertyToCorrect, gearRatioIndex, config.Drivetrain.GearRatios);
            }
            else
            {
                Correct(owningObject, propertyToCorrect, error.CustomState);
            }           
        }

        private void Correct(object owningObject, PropertyInfo propertyToCorrect, object value)
        {
            propertyToCorrect.SetValue(owningObject, value, null);
        }

        private void Correct(object owningObject, PropertyInfo propertyToCorrect, int gearRatioIndex, IEnumerable<GearRatio> gearRatios)
        {
            // Single throws unless exactly one config gear ratio has that index.
            var gearRatio = gearRatios.Where(gr => gr.Index == gearRatioIndex).Single();
            propertyToCorrect.SetValue(owningObject, gearRatio, null);
        }
    }
}
