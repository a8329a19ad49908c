/*
 * A fixed dialog whose only button opens the service's shop page in the default browser, with the
 * signed-in user's access token in the query string.
 */
using System;
using System.Windows.Forms;
using WELTELIO.ChinaUnicomInventory.Service;

namespace WELTELIO.ChinaUnicomInventory.UI
{
    public partial class Renew : Form
    {
        public Renew()
        {
            InitializeComponent();
        }

        private void btnRenew_Click(object sender, EventArgs e)
        {
            BrowserHelper.OpenDefaultBrowserUrl(Config.serviceUrl + "/shop/?accessToken=" + UserService.AccessToken);
        }
    }
}
