/*
 * Main window whose menu opens each door window only while its static flag is false, or shows the
 * error list modally.
 */
using System.CodeDom;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Digicode_Final
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The door windows set these flags when created and clear them on close.
        /// </summary>
        public static bool inBat;
        public static bool inInfo;

        public Form1()
        {
            Menu = new MainMenu(new[] {
                new MenuItem("Bâtiment", (s, e) => { if (!inBat) new CodeBat().Show(); }),
                new MenuItem("Salle info", (s, e) => { if (!inInfo) new CodeInfo().Show(); }),
                new MenuItem("Erreurs", (s, e) => new ErrorList().ShowDialog()) });
        }
    }
}
