/*
 * Holds one cell's value as an int, double or string, with CellType recording which field the
 * constructor filled; the getters read or convert according to that tag, and the other fields keep
 * their defaults.
 */
using System;

namespace ExcelManager
{
    [Serializable()]
    class CellValue : MarshalByRefObject
    {
        /// <summary>
        /// Only the field matching this tag is meaningful; ctNone comes from the parameterless
        /// constructor.
        /// </summary>
        ECellType CellType;

        private string StringValue;
        private int IntValue;
        private double DoubleValue;

        public CellValue()
        {
            CellType = ECellType.ctNone;
            StringValue = "";
            IntValue = 0;
            DoubleValue = 0;
        }

        public CellValue(int val)
        {
            IntValue = val;
            CellType = ECellType.ctInt;
        }

        public CellValue(string val)
        {
            StringValue = val;
            CellType = ECellType.ctString;
        }

        public CellValue(double val)
        {
            DoubleValue = val;
            CellType = ECellType.ctDouble;
        }

        public ECellType GetCellType()
        {
            return CellType;
        }

        /// <summary>
        /// Numbers are formatted with the default ToString, which uses the current culture; a
        /// ctNone cell gives an empty string.
        /// </summary>
        public string GetStringValue()
        {
            if (CellType == ECellType.ctDouble)
                return DoubleValue.ToString();
            if (CellType == ECellType.ctInt)
                return IntValue.ToString();
            if (CellType == ECellType.ctString)
                return StringValue;

            return "";
        }

        /// <summary>
        /// A double is converted to int without its fraction, so new CellValue(61.25) gives 61.
        /// A string cell returns 0.
        /// </summary>
        public int GetIntValue()
        {
            if (CellType == ECellType.ctDouble)
                return (int)DoubleValue;
            return IntValue;
        }

        /// <summary>
        /// The type tag isn't checked, so an int cell such as new CellValue(7) returns 0 here, not
        /// 7.
        /// </summary>
        public double GetDoubleValue()
        {
            return DoubleValue;
        }
    }
}
