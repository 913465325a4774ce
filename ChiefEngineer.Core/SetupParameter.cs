/*
 * Describes one field of a raw setup byte array by its inclusive start and finish offsets, with
 * one subclass per value type converting between those bytes and a value. GetValue reads from an
 * existing array, while GetRawData only produces bytes for a value and writes nothing into the
 * array. Placing those bytes at StartIndex is up to the caller.
 */
using System;
using System.Linq;
using System.Text;

namespace ChiefEngineer.Core
{
	public abstract class SetupParameter<T>
	{
        public int StartIndex { get; private set; }

        public int FinishIndex { get; private set; }

	    protected SetupParameter(int startIndex, int finishIndex)
	    {
	        StartIndex = startIndex;
            FinishIndex = finishIndex;
	    }

        /// <summary>
        /// The number of bytes that this parameter requires.
        /// </summary>
	    public int ByteCount
        {
            // The range is inclusive: 12 to 15 gives 4 bytes, and 260 to 260 gives 1.
            get { return FinishIndex - StartIndex + 1; }
        }

        public abstract T GetValue(byte[] rawData);

        public abstract byte[] GetRawData(T value);

        /// <summary>
        /// Skip and Take return fewer bytes, rather than throwing, when the array ends before
        /// FinishIndex.
        /// </summary>
        protected byte[] GetRawValue(byte[] rawData)
        {
            return rawData
                .Skip(StartIndex)
                .Take(ByteCount)
                .ToArray();
        }
    }

    public class StringSetupParameter : SetupParameter<string>
    {
        public StringSetupParameter(int startIndex, int finishIndex) : base(startIndex, finishIndex)
        {
        }

        public override string GetValue(byte[] rawData)
        {
            return new string(Encoding.ASCII.GetChars(GetRawValue(rawData)));
        }

        public override byte[] GetRawData(string value)
        {
            // The output length follows the string's length, not ByteCount.
            return Encoding.ASCII.GetBytes(value);
        }
    }

    public class IntegerSetupParameter : SetupParameter<int>
    {
        public IntegerSetupParameter(int startIndex, int finishIndex) : base(startIndex, finishIndex)
        {
        }

        public override int GetValue(byte[] rawData)
        {
            // Reads four bytes from StartIndex in the machine's byte order and ignores
            // FinishIndex. It throws if fewer than four bytes remain from StartIndex.
            return BitConverter.ToInt32(rawData, StartIndex);
        }

        public override byte[] GetRawData(int value)
        {
            return BitConverter.GetBytes(value);
        }
    }

    public class FloatSetupParameter : SetupParameter<float>
    {
        public FloatSetupParameter(int startIndex, int finishIndex) : base(startIndex, finishIndex)
        {
        }

        public override float GetValue(byte[] rawData)
        {
            return BitConverter.ToSingle(rawData, StartIndex);
        }

        public override byte[] GetRawData(float value)
        {
            return BitConverter.GetBytes(value);
        }
    }

    public class NullableFloatSetupParameter : FloatSetupParameter
    {
        public NullableFloatSetupParameter(int startIndex, int finishIndex) : base(startIndex, finishIndex)
        {
        }

        public override float GetValue(byte[] rawData)
        {
            // For example, FinishIndex 264 needs at least 265 bytes, so a 261-byte array gives 0
            // instead of an exception.
            if (FinishIndex + 1 > rawData.Length) { return 0.0f; }

            return base.GetValue(rawData);
        }

        public override byte[] GetRawData(float value)
        {
            return BitConverter.GetBytes(value);
        }
    }

    public class BooleanSetupParameter : SetupParameter<bool>
    {
        public BooleanSetupParameter(int startIndex, int finishIndex) : base(startIndex, finishIndex)
        {
        }

        public override bool GetValue(byte[] rawData)
        {
            // Reads the single byte at StartIndex; any non-zero value gives true.
            return BitConverter.ToBoolean(rawData, StartIndex);
        }

        public override byte[] GetRawData(bool value)
        {
            return BitConverter.GetBytes(value);
        }
    }
}
