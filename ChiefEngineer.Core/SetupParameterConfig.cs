/*
 * Describes the allowed range and step sizes of one numeric setup parameter. The values are stored
 * as given and never checked against each other, for example whether Minimum is below Maximum.
 */
using System;

namespace ChiefEngineer.Core
{
    public class SetupParameterConfig<T> where T : struct, IComparable
    {
        public T Minimum { get; private set; }

        public T Maximum { get; private set; }

        public T LargeIncrement { get; private set; }

        /// <summary>
        /// Nullable because the three-argument constructor leaves it unset, so null means no small
        /// step was supplied.
        /// </summary>
        public T? SmallIncrement { get; private set; }

        public SetupParameterConfig(T minimum, T maximum, T largeIncrement)
        {
            Minimum = minimum;
            Maximum = maximum;
            LargeIncrement = largeIncrement;
        }

        public SetupParameterConfig(T minimum, T maximum, T largeIncrement, T smallIncrement)
            : this(minimum, maximum, largeIncrement)
        {
            SmallIncrement = smallIncrement;
        }
    }
}
