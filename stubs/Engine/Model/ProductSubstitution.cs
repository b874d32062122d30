// Stand-in for the design engine's product substitution check: which products the holes use that the product list
// lacks, and what replaces each (computed from names; the product engineering is not rebuilt).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Galmevo.SPTunnels.Classes
{
    public class ProductSubstitution
    {
        public ProductSubstitution(string product, string substitute)
        {
            Product = product;
            Substitute = substitute;
        }

        /// <summary>The product the holes use and the list lacks.</summary>
        public string Product { get; }
        /// <summary>The replacement from the product list; null or empty = unresolved.</summary>
        public string Substitute { get; set; }
        public bool Resolved { get { return !string.IsNullOrEmpty(Substitute); } }

        /// <summary>The first product in the list with the same type prefix (the name up to its first digit or space), or null.</summary>
        public static string ProposeSubstitute(string product, IEnumerable<string> list)
        {
            string prefix = Prefix(product);
            if (prefix.Length == 0) return null;
            return list.FirstOrDefault(p => string.Equals(Prefix(p), prefix, StringComparison.OrdinalIgnoreCase));
        }

        static string Prefix(string name)
        {
            name = (name ?? "").Trim();
            int i = 0;
            while (i < name.Length && !char.IsDigit(name[i]) && !char.IsWhiteSpace(name[i])) i++;
            return name.Substring(0, i);
        }

        public override string ToString()
        {
            return Product + " -> " + (Resolved ? Substitute : "(unresolved)");
        }
    }

    public class ProductSubstitutionResult : List<ProductSubstitution>
    {
        public bool HasUnResolved()
        {
            return this.Any(s => !s.Resolved);
        }

        /// <summary>Writes the substitutions to the log.</summary>
        public void DebugDump()
        {
            var sb = new StringBuilder();
            foreach (var s in this) sb.AppendLine("  " + s);
            Calnoza.WinForms.AppUtils.LogInfo("Product substitutions:" + Environment.NewLine + sb);
        }
    }
}
