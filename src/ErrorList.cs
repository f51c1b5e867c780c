/*
 * Fills a list from erreurs.csv, skipping its first line, and shows each refused attempt as date,
 * time, door and matricule.
 */
using System.Windows.Forms;

namespace Digicode_Final
{
    public partial class ErrorList : Form
    {
        public ErrorList()
        {
            ListBox list = new ListBox { Dock = DockStyle.Fill };
            foreach (error e in MData.StringsToErrors(MData.MyExcel("erreurs.csv", true)))
                list.Items.Add(string.Join(" ", e.date, e.heure, e.porte, e.matricule));
            Controls.Add(list);
        }
    }
}
