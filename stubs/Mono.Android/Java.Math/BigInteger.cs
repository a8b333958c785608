// Android stand-in: java.math.BigInteger, holding a System.Numerics.BigInteger.
namespace Java.Math
{
    public class BigInteger : Java.Lang.Object
    {
        private BigInteger(System.Numerics.BigInteger value)
        {
            Value = value;
        }

        public static BigInteger One { get; } = new BigInteger(System.Numerics.BigInteger.One);

        internal System.Numerics.BigInteger Value { get; }
    }
}
