// Stand-in for the design engine's tunnel line, profiles and survey exports (world coordinates, SSR viewer for
// GroundProbe). The stand-in project keeps the tunnel line as the project property "TunnelLine" ("x,y,z;x,y,z;...") and
// a blast's profile as the blast property "Profile" (its name). The transform from local to world coordinates along the
// tunnel line and the profile geometry are not rebuilt: points are written as the holes keep them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.SPTunnels.Formats
{
    public static class SurveyFiles
    {
        public const string TunnelLineKey = "TunnelLine";
        public const string ProfileKey = "Profile";

        public static bool HasTunnelLine(SPTProject project)
        {
            string s;
            return project.Properties.TryGetValue(TunnelLineKey, out s) && !string.IsNullOrWhiteSpace(s);
        }

        /// <summary>The blast's profile name; empty when none is specified.</summary>
        public static string ProfileName(SPTBlast blast)
        {
            string s;
            return blast.Properties.TryGetValue(ProfileKey, out s) ? s.Trim() : "";
        }

        /// <summary>The holes, one line each (the text holes format); returns the number written.</summary>
        public static int ExportHoles(IList<Hole> holes, string fileName)
        {
            return HoleTextFormat.Export(holes, fileName);
        }

        /// <summary>The tunnel line's points, "X,Y,Z" one a line; returns the number written.</summary>
        public static int ExportCentreline(SPTProject project, string fileName)
        {
            var points = project.Properties[TunnelLineKey].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToList();
            File.WriteAllLines(fileName, new[] { "X,Y,Z" }.Concat(points));
            return points.Count;
        }

        public static void ExportProfile(SPTBlast blast, string fileName)
        {
            File.WriteAllLines(fileName, new[] { "Blast," + blast.Name, "Profile," + ProfileName(blast) });
        }
    }
}
