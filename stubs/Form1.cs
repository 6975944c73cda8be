// Stand-in for the "Référencement" tool (MiseEnFormeHTML_ReferencementWeb.Form1), whose source is not part of this project:
// an empty window titled with the tool's menu name, so that FormUtilitaires can open it.
using System.Windows.Forms;

namespace MiseEnFormeHTML_ReferencementWeb
{
    public class Form1 : Form
    {
        public Form1()
        {
            Text = "Référencement";
        }
    }
}
