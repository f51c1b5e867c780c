using System.Windows.Forms;

namespace Digicode_Final
{
    public partial class CodeBat : Form
    {
    }
}
