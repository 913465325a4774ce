/*
 * An immutable gear ratio entry identified by Index. Value is Denominator divided by Numerator,
 * rounded to three decimals, and equality and hashing use Index alone.
 */
using System;

namespace ChiefEngineer.Core
{
	public class GearRatio
	{
        public int Index { get; private set; }

        public int Numerator { get; private set; }

        public int Denominator { get; private set; }

        public GearRatio(int index, int numerator, int denominator)
        {
            this.Index = index;
            this.Numerator = numerator;
            this.Denominator = denominator;
        }

        public decimal Value
        {
            // For example, 13/46 gives 46 / 13 = 3.538. A zero Numerator makes the decimal
            // division throw DivideByZeroException.
            get { return Math.Round(Convert.ToDecimal(Denominator) / Convert.ToDecimal(Numerator), 3); }
        }

        public override string ToString()
        {
            return Numerator.ToString() + "/" + Denominator.ToString();
        }

        public override bool Equals(object obj)
        {
            return (obj is GearRatio) && (obj as GearRatio).Index == this.Index;
        }

        public override int GetHashCode()
        {
            return Index.GetHashCode();
        }
	}
}
