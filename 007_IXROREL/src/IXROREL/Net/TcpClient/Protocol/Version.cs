/*
 * Holds a four-byte version number A.B.C.D used in request frames. Strings parse as exactly four
 * dot-separated values from 0 to 255, an int parses as its four bytes from the high end down, and
 * ToBytes writes A to D in that order. Ordering compares A first and moves on to D only on ties,
 * the same as comparing the byte arrays lexicographically.
 */
using System;

namespace IXROREL.Net.TcpClient.Protocol
{
    public struct Version
    {
        public byte A { get; set; }
        public byte B { get; set; }
        public byte C { get; set; }
        public byte D { get; set; }

        public static Version Parse(string version)
        {
            Version v = new Version();
            string[] s = version.Split('.');
            // "1.2.3" or "1.2.3.4.5" is rejected here; a part such as "256" or "x" fails in the
            // byte parse below.
            if (s.Length != 4)
                throw new ArgumentException(nameof(version));
            byte tmp = 0;
            if (!byte.TryParse(s[0], out tmp))
                throw new ArgumentException("version must be number contact by '.'");
            v.A = tmp;
            if (!byte.TryParse(s[1], out tmp))
                throw new ArgumentException("version must be number contact by '.'");
            v.B = tmp;
            if (!byte.TryParse(s[2], out tmp))
                throw new ArgumentException("version must be number contact by '.'");
            v.C = tmp;
            if (!byte.TryParse(s[3], out tmp))
                throw new ArgumentException("version must be number contact by '.'");
            v.D = tmp;
            return v;
        }

        /// <summary>
        /// Splits the int high byte first, so 0x01020304 becomes 1.2.3.4. Shifting left before the
        /// right shift drops the higher bytes, and the byte cast discards any sign extension.
        /// </summary>
        public static Version Parse(int version)
        {
            Version v = new Version
            {
                A = (Byte)(version >> 24),
                B = (Byte)((version << 8) >> 24),
                C = (Byte)((version << 16) >> 24),
                D = (Byte)(version & 0x000000ff)
            };
            return v;
        }

        /// <summary>
        /// Same rules as Parse(string), but returns false instead of throwing; on failure v may
        /// hold the parts read before the bad one.
        /// </summary>
        public static bool TryParse(string version, out Version v)
        {
            v = new Version();
            string[] s = version.Split('.');
            if (s.Length != 4)
                return false;
            byte tmp = 0;
            if (!byte.TryParse(s[0], out tmp))
                return false;
            v.A = tmp;
            if (!byte.TryParse(s[1], out tmp))
                return false;
            v.B = tmp;
            if (!byte.TryParse(s[2], out tmp))
                return false;
            v.C = tmp;
            if (!byte.TryParse(s[3], out tmp))
                return false;
            v.D = tmp;
            return true;
        }

        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}.{3}", A, B, C, D);
        }

        public byte[] ToBytes()
        {
            byte[] bs = new byte[4];
            bs[0] = A;
            bs[1] = B;
            bs[2] = C;
            bs[3] = D;
            return bs;
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return A ^ B ^ C ^ D;
        }


        public static bool operator ==(Version a, Version b)
        {
            return a.A == b.A && a.B == b.B && a.C == b.C && a.D == b.D;
        }
        public static bool operator !=(Version a, Version b)
        {
            return !(a.A == b.A && a.B == b.B && a.C == b.C && a.D == b.D);
        }
        public static bool operator >(Version a, Version b)
        {
            if (a.A > b.A) return true;
            else if (a.A < b.A) return false;
            else if (a.B > b.B) return true;
            else if (a.B < b.B) return false;
            else if (a.C > b.C) return true;
            else if (a.C < b.C) return false;
            else if (a.D > b.D) return true;
            else if (a.D < b.D) return false;
            return false;
        }
        public static bool operator <(Version a, Version b)
        {
            if (a.A > b.A) return false;
            else if (a.A < b.A) return true;
            else if (a.B > b.B) return false;
            else if (a.B < b.B) return true;
            else if (a.C > b.C) return false;
            else if (a.C < b.C) return true;
            else if (a.D > b.D) return false;
            else if (a.D < b.D) return true;
            return false;
        }
        /// <summary>
        /// Defined as "not greater", so it is true for equal versions.
        /// </summary>
        public static bool operator <=(Version a, Version b)
        {
            return !(a > b);
        }
        public static bool operator >=(Version a, Version b)
        {
            return !(a < b);
        }

    }
}
