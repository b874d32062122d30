// Stand-in for the design engine's blast (a CAD system of its own): name, properties, holes and the products they use,
// with the hole commands whose messages report a count or a found item computed from the holes. The engineering
// (profiles, loading design, timing, vibration, analyses) is not rebuilt.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Galmevo.SPTunnels.Classes
{
    /// <summary>The set of products the blast's holes use.</summary>
    public class BlastResources : List<string>
    {
        readonly SPTBlast _Blast;

        public BlastResources(SPTBlast blast)
        {
            _Blast = blast;
        }

        public void UpdateResources()
        {
            var used = _Blast.Holes.SelectMany(h => h.Products).Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(p => p, StringComparer.OrdinalIgnoreCase).ToList();
            Clear();
            AddRange(used);
        }
    }

    public class SPTBlast
    {
        /// <summary>Holes copied by CopySelected, shared by all blasts like a clipboard.</summary>
        public static readonly List<Hole> ClipboardHoles = new List<Hole>();

        public SPTBlast(string name)
        {
            Name = name;
            Resources = new BlastResources(this);
        }

        public string Name { get; set; }
        public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public List<Hole> Holes { get; } = new List<Hole>();
        public BlastResources Resources { get; }
        public SPTProject Project { get; internal set; }
        public bool IsRead { get; set; } = true;

        /// <summary>The product names available to pick: the project's product list.</summary>
        public List<string> PickLists
        {
            get { return Project != null ? new List<string>(Project.Products) : new List<string>(); }
        }

        public IEnumerable<Hole> SelectedHoles { get { return Holes.Where(h => h.Selected); } }
        public int SelectedCount { get { return Holes.Count(h => h.Selected); } }
        /// <summary>The selected holes the hole commands may change: locked holes stay as they are.</summary>
        IEnumerable<Hole> SelectedUnlockedHoles { get { return SelectedHoles.Where(h => !h.Locked); } }

        public override string ToString()
        {
            return Name;
        }

        #region Selection

        public void SelectAll()
        {
            foreach (var h in Holes) h.Selected = true;
        }

        public void SelectNone()
        {
            foreach (var h in Holes) h.Selected = false;
        }

        public void InvertSelection()
        {
            foreach (var h in Holes) h.Selected = !h.Selected;
        }

        /// <summary>Selects the holes with the same type and diameter; returns the count selected.</summary>
        public int SelectLike(Hole hole)
        {
            return SelectWhere(h => h.HoleType == hole.HoleType && Math.Abs(h.Diameter - hole.Diameter) < 1e-6);
        }

        /// <summary>Selects the holes with the same type, diameter and products; returns the count selected.</summary>
        public int SelectExactly(Hole hole)
        {
            return SelectWhere(h => h.HoleType == hole.HoleType && Math.Abs(h.Diameter - hole.Diameter) < 1e-6
                && h.Products.SequenceEqual(hole.Products, StringComparer.OrdinalIgnoreCase));
        }

        int SelectWhere(Func<Hole, bool> pred)
        {
            int n = 0;
            foreach (var h in Holes)
            {
                h.Selected = pred(h);
                if (h.Selected) n++;
            }
            return n;
        }

        #endregion

        #region Hole commands

        /// <summary>Selects the hole with the ID (only it) and returns it; null when there is none.</summary>
        public Hole FindHole(string id)
        {
            var found = Holes.FirstOrDefault(h => string.Equals(h.ID, (id ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
            if (found != null)
            {
                SelectNone();
                found.Selected = true;
            }
            return found;
        }

        /// <summary>Selects the holes sharing a collar (within tolerance) with another hole; returns their count.</summary>
        public int CheckForDuplicates(double tolerance)
        {
            var dup = new HashSet<Hole>();
            for (int i = 0; i < Holes.Count; i++)
                for (int j = i + 1; j < Holes.Count; j++)
                    if (Holes[i].Collar.DistanceTo(Holes[j].Collar) <= tolerance)
                    {
                        dup.Add(Holes[i]);
                        dup.Add(Holes[j]);
                    }
            foreach (var h in Holes) h.Selected = dup.Contains(h);
            return dup.Count;
        }

        /// <summary>Clears the loading of the selected holes; returns the count emptied.</summary>
        public int EmptySelected()
        {
            int n = 0;
            foreach (var h in SelectedUnlockedHoles.Where(h => !h.IsEmpty))
            {
                h.Products.Clear();
                n++;
            }
            Resources.UpdateResources();
            return n;
        }

        public int FindEmptyHoles()
        {
            return SelectWhere(h => h.HoleType != HoleType.Dummy && h.Products.Count == 0);
        }

        public int FindMisfireHoles()
        {
            return SelectWhere(h => h.Misfire);
        }

        public int DeleteSelected()
        {
            int n = Holes.RemoveAll(h => h.Selected);
            Resources.UpdateResources();
            return n;
        }

        /// <summary>Copies the selected holes to ClipboardHoles; returns the count.</summary>
        public int CopySelected()
        {
            var sel = SelectedHoles.Select(h => h.Clone()).ToList();
            if (sel.Count == 0)
                return 0;
            ClipboardHoles.Clear();
            ClipboardHoles.AddRange(sel);
            return sel.Count;
        }

        /// <summary>Adds copies of ClipboardHoles moved by offset, with new unique IDs; they become the selection.</summary>
        public List<Hole> Paste(Point3D offset)
        {
            SelectNone();
            var pasted = new List<Hole>();
            int next = NextNumericID();
            foreach (var c in ClipboardHoles)
            {
                var h = c.Clone();
                h.Collar = h.Collar + offset;
                h.Toe = h.Toe + offset;
                h.ID = (next++).ToString();
                h.Selected = true;
                h.Locked = false;
                Holes.Add(h);
                pasted.Add(h);
            }
            Resources.UpdateResources();
            return pasted;
        }

        /// <summary>One more than the highest numeric hole ID (1 when there is none).</summary>
        public int NextNumericID()
        {
            int max = 0;
            foreach (var h in Holes)
            {
                int v;
                if (int.TryParse(h.ID, out v) && v > max) max = v;
            }
            return max + 1;
        }

        public int ConvertDummyToHoles()
        {
            int n = 0;
            foreach (var h in SelectedUnlockedHoles.Where(h => h.HoleType == HoleType.Dummy))
            {
                h.HoleType = HoleType.Normal;
                n++;
            }
            return n;
        }

        /// <summary>Selected holes become dummy holes (unloaded, untimed); returns the count converted.</summary>
        public int ConvertHolesToDummy()
        {
            int n = 0;
            foreach (var h in SelectedUnlockedHoles.Where(h => h.HoleType != HoleType.Dummy))
            {
                h.HoleType = HoleType.Dummy;
                h.Products.Clear();
                h.Delay = null;
                n++;
            }
            Resources.UpdateResources();
            return n;
        }

        public int LockSelected()
        {
            int n = 0;
            foreach (var h in SelectedUnlockedHoles)
            {
                h.Locked = true;
                n++;
            }
            return n;
        }

        public int UnlockAll()
        {
            int n = 0;
            foreach (var h in Holes.Where(h => h.Locked))
            {
                h.Locked = false;
                n++;
            }
            return n;
        }

        /// <summary>Clears the delays of the selected holes; returns how many had one.</summary>
        public int RemoveTiming()
        {
            int n = 0;
            foreach (var h in SelectedUnlockedHoles.Where(h => h.Delay.HasValue))
            {
                h.Delay = null;
                n++;
            }
            return n;
        }

        /// <summary>Adds ms to the delays of the selected timed holes (not below 0); returns the count changed.</summary>
        public int AddSubtractTime(double ms)
        {
            int n = 0;
            foreach (var h in SelectedUnlockedHoles.Where(h => h.Delay.HasValue && Math.Max(0, h.Delay.Value + ms) != h.Delay.Value))
            {
                h.Delay = Math.Max(0, h.Delay.Value + ms);
                n++;
            }
            return n;
        }

        /// <summary>Numeric IDs of the selected holes become Roman numerals; returns the count changed.</summary>
        public int UseRomanNumerals()
        {
            int n = 0;
            foreach (var h in SelectedUnlockedHoles)
            {
                int v;
                if (int.TryParse(h.ID, out v) && v > 0 && v < 4000)
                {
                    h.ID = ToRoman(v);
                    n++;
                }
            }
            return n;
        }

        /// <summary>Roman numeral IDs of the selected holes become numbers again; returns the count changed.</summary>
        public int ClearRomanNumerals()
        {
            int n = 0;
            foreach (var h in SelectedUnlockedHoles)
            {
                int v = FromRoman(h.ID);
                if (v > 0)
                {
                    h.ID = v.ToString();
                    n++;
                }
            }
            return n;
        }

        static readonly int[] RomanValues = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        static readonly string[] RomanDigits = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

        static string ToRoman(int v)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < RomanValues.Length; i++)
                while (v >= RomanValues[i])
                {
                    sb.Append(RomanDigits[i]);
                    v -= RomanValues[i];
                }
            return sb.ToString();
        }

        static int FromRoman(string s)
        {
            if (string.IsNullOrEmpty(s)) return 0;
            s = s.ToUpperInvariant();
            int v = 0, pos = 0;
            for (int i = 0; i < RomanValues.Length; i++)
                while (string.CompareOrdinal(s, pos, RomanDigits[i], 0, RomanDigits[i].Length) == 0 && pos < s.Length)
                {
                    v += RomanValues[i];
                    pos += RomanDigits[i].Length;
                }
            return pos == s.Length && ToRoman(v) == s ? v : 0;
        }

        #endregion

        internal SPTBlast CopyBlast(string name)
        {
            var b = new SPTBlast(name) { IsRead = IsRead };
            foreach (var p in Properties) b.Properties[p.Key] = p.Value;
            b.Holes.AddRange(Holes.Select(h => h.Clone()));
            b.Resources.AddRange(Resources);
            return b;
        }
    }
}
