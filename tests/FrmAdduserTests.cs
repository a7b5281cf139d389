using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using AuthGateway.AdminGUI;
using AuthGateway.Stubs.AuthEngine;
using Xunit;

// Actioner and the stand-in's users are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AuthGateway.Tests
{
    public class FrmAdduserTests
    {
        static readonly string[] Boxes = { "TxtUsername", "TxtPhone", "TxtMobile", "TxtFullname" };

        [Fact]
        public void AddUserStoresTheUserInTheAuthEngineOnceAndClearsTheBoxes()
        {
            // Port 0 lets the system pick a free port, which Start returns.
            var clientLogic = new Variables("127.0.0.1", AuthEngineStub.Start(0));

            FrmAdduser form = ClickAddUser(clientLogic);
            Assert.Equal(DialogResult.Yes, form.DialogResult);
            Assert.All(Boxes, name => Assert.Equal("", form.Controls[name].Text));
            Assert.Equal("Alice Smith", AuthEngineStub.Users["alice"].Fullname);
            Assert.Equal("User", AuthEngineStub.Users["alice"].UserType);

            Assert.Equal(DialogResult.Cancel, ClickAddUser(clientLogic).DialogResult);
        }

        [Fact]
        public void AddUserSaysSoWhenTheAuthEngineCannotBeReached()
        {
            // Binding port 0 and stopping at once yields a port with no listener, so the connect
            // fails with a SocketException that AddUser turns into an Error.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            string error = new Variables("127.0.0.1", closedPort).AddUser("bob", "", "", "", "User").Error;
            Assert.Contains("can't be reached", error);
        }

        // Fills the boxes of a new dialog, picks a role and clicks Add User; a second timer closes
        // the message box that follows.
        static FrmAdduser ClickAddUser(Variables clientLogic)
        {
            var form = new FrmAdduser(clientLogic);
            var click = new Timer { Interval = 100 };
            var closeMessageBox = new Timer { Interval = 300 };
            click.Tick += delegate {
                // Stops first, because the message box opened by the click runs its own loop that
                // would keep this timer ticking.
                click.Stop();
                form.Controls["TxtUsername"].Text = "alice";
                form.Controls["TxtPhone"].Text = "0123";
                form.Controls["TxtMobile"].Text = "0456";
                form.Controls["TxtFullname"].Text = "Alice Smith";
                ((ComboBox)form.Controls["CboUserType"]).SelectedItem = "User";
                ((Button)form.Controls["BtnInsert"]).PerformClick();
            };
            closeMessageBox.Tick += delegate {
                // Copied with ToList because closing a form changes OpenForms during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) {
                    if (open != form) {
                        open.Close();
                    }
                }
            };
            click.Start();
            closeMessageBox.Start();
            form.ShowDialog();
            // Disposed only after the dialog closes, so no tick reaches a later test.
            click.Dispose();
            closeMessageBox.Dispose();
            return form;
        }
    }
}
