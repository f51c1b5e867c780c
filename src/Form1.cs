using System.CodeDom;
using System.Reflection.PortableExecutable;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Digicode_Final
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Both flags are static, so each has one value shared program-wide.
        /// </summary>
        public static bool inBat;
        public static bool inInfo;
    }
}
