// Stand-in for the "Menus déroulants" tool (MenuPerso.FormMenu), whose source is not part of this project:
// an empty window titled with the tool's menu name, so that FormUtilitaires can open it.
using System.Windows.Forms;

namespace MenuPerso
{
    public class FormMenu : Form
    {
        public FormMenu()
        {
            Text = "Menus déroulants";
        }
    }
}
