// Stand-in for the cloud sign-in client (Cosmos.Authentication). No server address is
// fixed: "Cosmos/ServerUrl" in AppUtils.UserData may point at a server on this machine (localhost); the service is
// reachable only when that server answers. Sign-in asks for a user name and password and posts them to
// <ServerUrl>/signin (the setting's own path kept); any 2xx answer signs the user in for this session. An empty user
// name is refused before anything is sent. The environment is kept in "Cosmos/Environment".
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Calnoza.WinForms;

namespace Cosmos.Authentication
{
    public enum CosmosEnvironment
    {
        Production,
        Test,
        Development
    }

    public enum LoginResultStatus
    {
        Success,
        Failed,
        Cancelled
    }

    public class LoginResult
    {
        public LoginResult(LoginResultStatus status, string error = "", string userName = "")
        {
            Status = status;
            Error = error ?? "";
            UserName = userName ?? "";
        }

        public LoginResultStatus Status { get; private set; }
        public string Error { get; private set; }
        public string UserName { get; private set; }
    }

    public class CosmosAuthenticator
    {
        public const string ServerUrlKey = "Cosmos/ServerUrl";
        public const string EnvironmentKey = "Cosmos/Environment";
        public const string UserNameKey = "Cosmos/UserName";
        public const string NotAvailableMessage = "Sign-in service not available";
        public const string NoUserNameMessage = "Sign-in refused: no user name";

        static readonly CosmosAuthenticator _Instance = new CosmosAuthenticator();

        CosmosAuthenticator() { }

        public static CosmosAuthenticator Instance { get { return _Instance; } }

        // The signed-in user of this session, or "" when signed off.
        public string SignedInUser { get; private set; } = "";

        public bool IsSignedIn { get { return SignedInUser != ""; } }

        public string ServerUrl
        {
            get { return AppUtils.UserData.asString(ServerUrlKey, "").Trim(); }
            set { AppUtils.UserData.SetValue(ServerUrlKey, value ?? ""); }
        }

        // Changing the environment signs the user off.
        public CosmosEnvironment Environment
        {
            get
            {
                CosmosEnvironment environment;
                return Enum.TryParse(AppUtils.UserData.asString(EnvironmentKey, ""), true, out environment) ? environment : CosmosEnvironment.Production;
            }
            set
            {
                if (value == Environment)
                    return;
                AppUtils.UserData.SetValue(EnvironmentKey, value.ToString());
                LogOff();
            }
        }

        // The server "Cosmos/ServerUrl" names, ending in "/" so that service paths keep its own path; null when it is not on this machine.
        public Uri LocalServer()
        {
            Uri uri;
            if (!Uri.TryCreate(ServerUrl.TrimEnd('/') + "/", UriKind.Absolute, out uri) || (uri.Scheme != "http" && uri.Scheme != "https"))
                return null;
            if (!uri.IsLoopback)
            {
                try
                {
                    var addresses = Dns.GetHostAddresses(uri.DnsSafeHost);
                    var local = new HashSet<IPAddress>(Dns.GetHostAddresses(Dns.GetHostName()));
                    if (!Array.Exists(addresses, a => IPAddress.IsLoopback(a) || local.Contains(a)))
                        return null;
                }
                catch (Exception)
                {
                    return null;
                }
            }
            return uri;
        }

        // True only when "Cosmos/ServerUrl" points at a server on this machine that answers.
        public async Task<bool> CosmosReachable()
        {
            var uri = LocalServer();
            if (uri == null)
                return false;
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(3) })
                using (await client.GetAsync(uri).ConfigureAwait(false))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                AppUtils.LogDebug("Sign-in server did not answer: " + ex.Message);
                return false;
            }
        }

        // reuseSession: return Success without asking when a user is already signed in this session.
        public async Task<LoginResult> AuthenticateWithUserLogin(IWin32Window owner, bool reuseSession)
        {
            if (!await CosmosReachable())
                return new LoginResult(LoginResultStatus.Failed, NotAvailableMessage);
            if (reuseSession && IsSignedIn)
                return new LoginResult(LoginResultStatus.Success, "", SignedInUser);

            string user, password;
            using (var form = new frmCosmosSignIn(AppUtils.UserData.asString(UserNameKey, "")))
            {
                if ((owner != null ? form.ShowDialog(owner) : form.ShowDialog()) != DialogResult.OK)
                    return new LoginResult(LoginResultStatus.Cancelled);
                user = form.UserName;
                password = form.Password;
            }
            if (user == "")
                return new LoginResult(LoginResultStatus.Failed, NoUserNameMessage);

            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                using (var content = new FormUrlEncodedContent(new Dictionary<string, string> { { "user", user }, { "password", password } }))
                using (var response = await client.PostAsync(new Uri(LocalServer(), "signin"), content).ConfigureAwait(false))
                {
                    if (!response.IsSuccessStatusCode)
                        return new LoginResult(LoginResultStatus.Failed, "Sign-in refused: " + (int)response.StatusCode + " " + response.ReasonPhrase);
                }
            }
            catch (Exception ex)
            {
                return new LoginResult(LoginResultStatus.Failed, NotAvailableMessage + ": " + ex.Message);
            }

            SignedInUser = user;
            AppUtils.UserData.SetValue(UserNameKey, user);
            AppUtils.LogInfo("Signed in as " + user);
            return new LoginResult(LoginResultStatus.Success, "", user);
        }

        public void LogOff()
        {
            if (IsSignedIn)
                AppUtils.LogInfo("Signed off " + SignedInUser);
            SignedInUser = "";
        }
    }

    public class frmCosmosSignIn : Form
    {
        readonly TextBox _User = new TextBox();
        readonly TextBox _Password = new TextBox { UseSystemPasswordChar = true };

        public frmCosmosSignIn(string userName)
        {
            Text = "Sign in";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(340, 130);

            _User.Name = "txtUserName";
            _User.Text = userName ?? "";
            _Password.Name = "txtPassword";
            Controls.Add(new Label { Text = "User name", Bounds = new Rectangle(12, 15, 90, 20) });
            _User.Bounds = new Rectangle(110, 12, 218, 24);
            Controls.Add(_User);
            Controls.Add(new Label { Text = "Password", Bounds = new Rectangle(12, 49, 90, 20) });
            _Password.Bounds = new Rectangle(110, 46, 218, 24);
            Controls.Add(_Password);

            var ok = new Button { Text = "Sign in", DialogResult = DialogResult.OK, Bounds = new Rectangle(158, 90, 82, 28) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(246, 90, 82, 28) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string UserName { get { return _User.Text.Trim(); } }
        public string Password { get { return _Password.Text; } }
    }
}
