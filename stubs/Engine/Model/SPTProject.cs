// Stand-in for the design engine's project (a CAD system of its own): blasts, properties, file name, dirty flag,
// undo steps, site and country settings and the product list, saved in a plain file format of its own (ProjectFile).
// The engineering (profiles, loading design, timing, vibration, analyses, machine/CAD formats, reports) is not rebuilt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Galmevo.SPTunnels.Classes
{
    /// <summary>Implemented by the main form: the project asks it to check products (a project opened with products the list lacks).</summary>
    public interface ISPTProjectMessageHandler
    {
        void OnUpdateProductsMsg(bool silent, bool showQuestion);
    }

    public class CosmosSettings
    {
        public string SiteName { get; set; }
        public string PlanName { get; set; }
    }

    public class SPTProject
    {
        public const string DefaultExtension = "stz";

        bool _IsDirty;

        public SPTProject()
        {
            UndoManager = new UndoManager(this);
        }

        public string Name { get; set; } = "";
        public string FileName { get; set; } = "";
        public ISPTProjectMessageHandler Handler { get; set; }

        public bool IsDirty
        {
            get { return _IsDirty; }
            set
            {
                if (_IsDirty == value) return;
                _IsDirty = value;
                DirtyChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler DirtyChanged;
        /// <summary>Raised by RefreshViews; the views redraw from the project.</summary>
        public event EventHandler ViewsChanged;

        public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public List<SPTBlast> Blasts { get; } = new List<SPTBlast>();
        public bool UseCountryResources { get; set; }
        public string CountryCode { get; set; } = "";
        public int? SiteId { get; set; }
        public CosmosSettings CosmosSettings { get; } = new CosmosSettings();
        /// <summary>The product list the project knows (names).</summary>
        public List<string> Products { get; } = new List<string>();
        public UndoManager UndoManager { get; }

        public static SPTProject NewProject(ISPTProjectMessageHandler handler)
        {
            return new SPTProject { Handler = handler };
        }

        /// <summary>Reads a project file; throws IOException for a missing or unreadable file. Asks the handler to check
        /// products when a blast uses a product the list lacks.</summary>
        public static SPTProject Open(string fileName, ISPTProjectMessageHandler handler)
        {
            var project = ProjectFile.Read(fileName);
            project.Handler = handler;
            project.FileName = fileName;
            project.IsDirty = false;
            if (handler != null && project.CheckForBMSProductSubstitution().Count > 0)
                handler.OnUpdateProductsMsg(true, true);
            return project;
        }

        public void Save()
        {
            if (string.IsNullOrEmpty(FileName))
                throw new InvalidOperationException("The project has no file name: use SaveAs.");
            SaveAs(FileName);
        }

        /// <summary>Writes the project file; throws IOException when it can't be written.</summary>
        public void SaveAs(string fileName)
        {
            ProjectFile.Write(this, fileName);
            FileName = fileName;
            if (string.IsNullOrEmpty(Name))
                Name = Path.GetFileNameWithoutExtension(fileName);
            IsDirty = false;
        }

        public SPTBlast AddBlast(string name)
        {
            var blast = new SPTBlast(UniqueBlastName(name)) { Project = this };
            Blasts.Add(blast);
            IsDirty = true;
            return blast;
        }

        public void RemoveBlast(SPTBlast blast)
        {
            if (Blasts.Remove(blast))
            {
                blast.Project = null;
                IsDirty = true;
            }
        }

        internal void AttachBlast(SPTBlast blast)
        {
            blast.Project = this;
            Blasts.Add(blast);
        }

        string UniqueBlastName(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) name = "Blast";
            string result = name;
            for (int i = 2; Blasts.Any(b => string.Equals(b.Name, result, StringComparison.OrdinalIgnoreCase)); i++)
                result = name + " (" + i + ")";
            return result;
        }

        /// <summary>Adds copies of the other project's blasts (renamed on a name clash) and its products; returns the number of blasts added.</summary>
        public int Merge(SPTProject other)
        {
            int n = 0;
            foreach (var b in other.Blasts.ToList())
            {
                AttachBlast(b.CopyBlast(UniqueBlastName(b.Name)));
                n++;
            }
            foreach (var p in other.Products)
                if (!Products.Contains(p, StringComparer.OrdinalIgnoreCase))
                    Products.Add(p);
            if (n > 0) IsDirty = true;
            return n;
        }

        public void RefreshViews()
        {
            ViewsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Blasts may be read lazily: this marks every blast read (the stand-in reads them all on open).</summary>
        public void ReadAllBlasts()
        {
            foreach (var b in Blasts) b.IsRead = true;
        }

        /// <summary>Saves the blasts to the project file when it has one; returns whether it saved.</summary>
        public bool SaveBlasts()
        {
            if (string.IsNullOrEmpty(FileName)) return false;
            Save();
            return true;
        }

        /// <summary>Lists each product the blasts' holes use that the product list lacks, with a proposed substitute
        /// (same type/prefix) when there is one; empty when none.</summary>
        public ProductSubstitutionResult CheckForBMSProductSubstitution()
        {
            var result = new ProductSubstitutionResult();
            var used = Blasts.SelectMany(b => b.Holes).SelectMany(h => h.Products).Distinct(StringComparer.OrdinalIgnoreCase);
            foreach (var p in used)
            {
                if (Products.Contains(p, StringComparer.OrdinalIgnoreCase)) continue;
                result.Add(new ProductSubstitution(p, ProductSubstitution.ProposeSubstitute(p, Products)));
            }
            return result;
        }

        /// <summary>Replaces the products in the holes by their resolved substitutes.</summary>
        public void ApplyProductSubstitutions(ProductSubstitutionResult result)
        {
            if (result == null) return;
            foreach (var s in result.Where(s => s.Resolved))
                foreach (var h in Blasts.SelectMany(b => b.Holes))
                    for (int i = 0; i < h.Products.Count; i++)
                        if (string.Equals(h.Products[i], s.Product, StringComparison.OrdinalIgnoreCase))
                            h.Products[i] = s.Substitute;
            foreach (var b in Blasts) b.Resources.UpdateResources();
        }
    }
}
