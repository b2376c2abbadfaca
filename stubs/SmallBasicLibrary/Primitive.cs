// Stand-in for the Small Basic runtime library: the value type that every variable holds.
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// A text value. It counts as a number when it parses with a dot as the decimal point, in any
    /// culture, and as 0 in arithmetic when it does not.
    /// </summary>
    public struct Primitive
    {
        /// <summary>
        /// Only text is held in this stub, while Small Basic's Primitive can also hold an array.
        /// </summary>
        private readonly string text;

        private Primitive(string text)
        {
            this.text = text;
        }

        internal decimal Number
        {
            get
            {
                IsNumber(out decimal number);
                return number;
            }
        }

        public static implicit operator Primitive(string text) => new Primitive(text);

        public static implicit operator Primitive(int number) => new Primitive(number.ToString(CultureInfo.InvariantCulture));

        public static implicit operator Primitive(decimal number) => new Primitive(number.ToString("0.############################", CultureInfo.InvariantCulture));

        public static Primitive operator +(Primitive left, Primitive right) =>
            left.IsNumber(out decimal x) && right.IsNumber(out decimal y) ? x + y : (Primitive)(left.ToString() + right.ToString());

        public static Primitive operator -(Primitive value) => -value.Number;

        public static Primitive operator *(Primitive left, Primitive right) => left.Number * right.Number;

        public static Primitive operator /(Primitive left, Primitive right) => right.Number == 0 ? 0 : left.Number / right.Number;

        public static Primitive operator ==(Primitive left, Primitive right) => Truth(
            left.IsNumber(out decimal x) && right.IsNumber(out decimal y) ? x == y : left.ToString() == right.ToString());

        public static Primitive operator !=(Primitive left, Primitive right) => Truth(!ConvertToBoolean(left == right));

        public static Primitive op_And(Primitive left, Primitive right) => Truth(ConvertToBoolean(left) && ConvertToBoolean(right));

        public static Primitive op_Or(Primitive left, Primitive right) => Truth(ConvertToBoolean(left) || ConvertToBoolean(right));

        public static bool ConvertToBoolean(Primitive value) => value.ToString() == "True";

        public override string ToString() => text ?? "";

        private static Primitive Truth(bool value) => value ? "True" : "False";

        private bool IsNumber(out decimal number) =>
            decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
    }
}
