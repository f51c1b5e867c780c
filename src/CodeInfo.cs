/*
 * Opens a small window for the "Info" door, where a matricule and a code are typed and OK reports
 * whether MData.OpenDoor granted access.
 */
using System.Windows.Forms;

namespace Digicode_Final
{
    public partial class CodeInfo : Form
    {
        public CodeInfo()
        {
            Text = "Salle info";
            // Stays true until this window closes, which stops Form1 from opening a second copy.
            Form1.inInfo = true;
            FormClosed += (s, e) => Form1.inInfo = false;
            TextBox matricule = new TextBox(), code = new TextBox { Top = 25 };
            Button ok = new Button { Text = "OK", Top = 50 };
            ok.Click += (s, e) => MessageBox.Show(MData.OpenDoor(matricule.Text, code.Text, "Info") ? "Porte ouverte" : "Accès refusé");
            Controls.AddRange(new Control[] { matricule, code, ok });
        }
    }
}
