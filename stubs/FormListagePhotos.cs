// Stand-in for the "Diaporamas" tool (ListagePhotos.FormListagePhotos), whose source is not part of this project:
// an empty window titled with the tool's menu name, so that FormUtilitaires can open it.
using System.Windows.Forms;

namespace ListagePhotos
{
    public class FormListagePhotos : Form
    {
        public FormListagePhotos()
        {
            Text = "Diaporamas";
        }
    }
}
