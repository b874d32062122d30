// Stand-in for the design engine's hole transfer imports and exports: the SPT holes file (a blast's holes with their
// loading and timing, as the project file keeps them), the legacy design reader (here it reads the engine's own project
// file) and the Anoto digital pen stroke import, which is not rebuilt and says so.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Galmevo.SPTunnels.Classes;

namespace Galmevo.SPTunnels.Formats
{
    public static class HoleTransferFiles
    {
        public static int ExportSptHoles(SPTBlast blast, string fileName)
        {
            new XDocument(ProjectFile.WriteBlast(blast, false)).Save(fileName);
            return blast.Holes.Count;
        }

        public static List<Hole> ImportSptHoles(string fileName)
        {
            var root = XDocument.Load(fileName).Root;
            if (root == null || root.Name != "Blast")
                throw new FormatException("the file is not an SPT holes file");
            return ProjectFile.ReadBlast(root).Holes.ToList();
        }

        public static SPTProject ReadLegacyDesign(string fileName)
        {
            return ProjectFile.Read(fileName);
        }

        public static List<Hole> ReadAnotoStrokes(string fileName)
        {
            throw new NotSupportedException("Anoto pen strokes are not read by this stand-in of the design engine.");
        }
    }
}
