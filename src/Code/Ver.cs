/*
 * Holds a four-part version number and compares two versions field by field, from most to least
 * significant.
 */
namespace SomeRandomProgram.Code
{
    public class Ver
    {
        public int Equal(Ver other)
        {
            // Stays 1 only if no field differs.
            int result = 1;
            if (other.major != major)
            {
                if (other.major < major)
                {
                    return 2;
                }
                else
                {
                    return 0;
                }
            }
            if (other.minor != minor)
            {
                if (other.minor < minor)
                {
                    return 2;
                }
                else
                {
                    return 0;
                }
            }
            if (other.build != build)
            {
                if (other.build < build)
                {
                    return 2;
                }
                else
                {
                    return 0;
                }
            }
            if (other.revision != revision)
            {
                if (other.revision < revision)
                {
                    result = 2;
                }
                else
                {
                    return 0;
                }
            }
            return result;
        }

        /// <summary>
        /// Every part starts at 1, so two new instances compare as equal (1).
        /// </summary>
        public int major = 1;
        public int minor = 1;
        public int build = 1;
        public int revision = 1;
    }
}
