using System;
using System.Windows.Forms;
using DMCommon4SqlServer;

namespace MessageCenter.Example
{
    static class Program
    {
        /// <summary>
        /// Opens the menu for the user given as "user id, enterprise id", as the document system
        /// does, and runs until the menu is closed.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            var user = new EnterpriseUserExtension { UserExtesionID = int.Parse(args[0]), EnterpriseID = int.Parse(args[1]) };
            MessageCenterForm.InterFace(user);
            Application.Run(Application.OpenForms["MessageCenterForm"]);
        }
    }
}
