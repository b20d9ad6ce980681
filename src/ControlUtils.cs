using System.Drawing;

namespace KillerUtils
{
    public static class ControlUtils
    {
        /// <summary>
        /// Black on a light back colour and White on a dark one, judged by perceived brightness
        /// (ITU-R BT.601 weights).
        /// </summary>
        public static Color ContrastColor(Color colorBack)
        {
            double dLuminance = (0.299 * colorBack.R + 0.587 * colorBack.G + 0.114 * colorBack.B) / 255;
            return dLuminance > 0.5 ? Color.Black : Color.White;
        }
    }
}
