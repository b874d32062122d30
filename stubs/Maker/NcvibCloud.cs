// Stand-in for the tunnel vibration cloud client (NCVIB): the vibration engineering is not rebuilt, only the transfers.
// It signs in through the cloud sign-in stand-in and talks plain text with the server that "Cosmos/ServerUrl" names
// (on this machine): GET ncvib/projects (one project name a line), POST ncvib/projects/<project>/blasts/<blast> (the
// blast's holes as HoleTextFormat lines), POST and GET ncvib/projects/<project>/data ("name=value" lines: the project's
// properties). A call answers false or null when no user is signed in or the server can't be reached or refuses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Calnoza.WinForms;
using Cosmos.Authentication;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.SPCosmos.Services
{
    public static class NcvibService
    {
        /// <summary>The cloud project picked with SelectProject; null: the design project's own name.</summary>
        public static string ProjectName { get; set; }

        /// <summary>The projects on the server; null when they can't be had.</summary>
        public static async Task<List<string>> GetProjects()
        {
            return Lines(await Send(HttpMethod.Get, "ncvib/projects", null))?.ToList();
        }

        /// <summary>Asks which project to work with (one button each) and keeps it; false when cancelled.</summary>
        public static bool SelectProject(IWin32Window owner, List<string> projects)
        {
            var buttons = projects.Select((p, i) => new MessageBoxEnhButton(p, i, p)).ToList();
            buttons.Add(new MessageBoxEnhButton("Cancel", -1, "", false, true));
            int id = MessageBoxEnh.Show("Select the tunnel vibration project.", "Tunnel vibration projects", owner, MessageBoxIcon.Question, buttons.ToArray());
            if (id < 0)
                return false;
            ProjectName = projects[id];
            return true;
        }

        public static async Task<bool> UploadBlast(SPTProject project, SPTBlast blast)
        {
            var lines = new[] { HoleTextFormat.Header }.Concat(blast.Holes.Select(HoleTextFormat.ToLine));
            return await Send(HttpMethod.Post, ProjectPath(project) + "/blasts/" + Uri.EscapeDataString(blast.Name), string.Join("\n", lines)) != null;
        }

        public static async Task<bool> UploadProjectData(SPTProject project)
        {
            return await Send(HttpMethod.Post, ProjectPath(project) + "/data", string.Join("\n", project.Properties.Select(p => p.Key + "=" + p.Value))) != null;
        }

        /// <summary>The project's data on the server as name/value pairs; null when it can't be had.</summary>
        public static async Task<Dictionary<string, string>> DownloadProjectData(SPTProject project)
        {
            var lines = Lines(await Send(HttpMethod.Get, ProjectPath(project) + "/data", null));
            if (lines == null)
                return null;
            var data = new Dictionary<string, string>();
            foreach (var line in lines.Where(l => l.IndexOf('=') > 0))
                data[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
            return data;
        }

        public static void Logoff()
        {
            ProjectName = null;
            CosmosAuthenticator.Instance.LogOff();
        }

        static string ProjectPath(SPTProject project)
        {
            return "ncvib/projects/" + Uri.EscapeDataString(string.IsNullOrEmpty(ProjectName) ? project.Name : ProjectName);
        }

        static IEnumerable<string> Lines(string text)
        {
            return text?.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).Where(l => l != "");
        }

        static async Task<string> Send(HttpMethod method, string path, string body)
        {
            var server = CosmosAuthenticator.Instance.LocalServer();
            if (!CosmosAuthenticator.Instance.IsSignedIn || server == null)
                return null;
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                using (var request = new HttpRequestMessage(method, new Uri(server, path)))
                {
                    if (body != null)
                        request.Content = new StringContent(body);
                    using (var response = await client.SendAsync(request).ConfigureAwait(false))
                        return response.IsSuccessStatusCode ? await response.Content.ReadAsStringAsync().ConfigureAwait(false) : null;
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
            {
                AppUtils.LogWarning("Tunnel vibration cloud: " + ex.Message);
                return null;
            }
        }
    }
}
