using System;
using System.Windows.Forms;

namespace TorveVan
{
    public partial class Login : Form
    {
        public Login() { }
    }
}
