// Stand-in for the DevExpress look-and-feel and skin registry: keeps the chosen style and skin name; drawing stays plain WinForms.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>
    /// In this stub Style and SkinName are only stored and raise no event. The suite's
    /// UserLookAndFeel raises StyleChanged on a change so that controls repaint in the new style.
    /// </summary>
    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel _default = new UserLookAndFeel();

        public static UserLookAndFeel Default { get { return _default; } }

        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName { get; set; } = "DevExpress Style";
    }

    // Component that sets the application-wide look and feel: its LookAndFeel is UserLookAndFeel.Default.
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }

        public DefaultLookAndFeel(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string skinName)
        {
            SkinName = skinName;
        }

        public string SkinName { get; private set; }
    }

    public class SkinContainerCollection : IEnumerable<SkinContainer>
    {
        readonly List<SkinContainer> _skins = new List<SkinContainer>();

        public int Count { get { return _skins.Count; } }

        public SkinContainer this[string name]
        {
            get { return _skins.Find(s => string.Equals(s.SkinName, name, System.StringComparison.OrdinalIgnoreCase)); }
        }

        internal void Add(string name)
        {
            if (this[name] == null)
            {
                _skins.Add(new SkinContainer(name));
            }
        }

        public IEnumerator<SkinContainer> GetEnumerator()
        {
            return _skins.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    // The registered skins: a few standard names, more after BonusSkins.Register().
    public class SkinManager
    {
        static readonly SkinManager _default = new SkinManager();

        SkinManager()
        {
            Skins = new SkinContainerCollection();
            foreach (string name in new[] { "DevExpress Style", "DevExpress Dark Style", "Office 2016 Colorful", "Office 2016 Dark", "Office 2019 Colorful", "Basic" })
            {
                Skins.Add(name);
            }
        }

        public static SkinManager Default { get { return _default; } }

        public SkinContainerCollection Skins { get; private set; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        // Adds the bonus skin names to SkinManager.Default.Skins (safe to call more than once).
        public static void Register()
        {
            foreach (string name in new[] { "Caramel", "Coffee", "Money Twins", "Lilian", "Darkroom" })
            {
                DevExpress.Skins.SkinManager.Default.Skins.Add(name);
            }
        }
    }
}
