/*
 * Adds to FluentValidation a helper that turns a configured minimum and maximum into inclusive
 * range rules on a property.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using ChiefEngineer.Core;
using FluentValidation;

namespace ChiefEngineer.Services
{
	public abstract class ValidatorBase<T> : AbstractValidator<T>
	{
		protected List<IRuleBuilderOptions<T, TProperty>> RulesFor<TProperty>(
			Expression<System.Func<T, TProperty>> parameter,
			SetupParameterConfig<TProperty> parameterConfig)
			where TProperty : struct, System.IComparable<TProperty>, System.IComparable
		{
			// Each bound is a separate rule, so each can fail on its own. WithState attaches the
			// violated limit: a value of 5 with Minimum 10 fails the first rule with state 10.
			return new List<IRuleBuilderOptions<T, TProperty>>
					{ 
						RuleFor(parameter).GreaterThanOrEqualTo(parameterConfig.Minimum).WithState(x => parameterConfig.Minimum),
						RuleFor(parameter).LessThanOrEqualTo(parameterConfig.Maximum).WithState(x => parameterConfig.Maximum),
					};
		}
	}
}
