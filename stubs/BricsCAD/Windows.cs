// Stand-in of the host API's palette window (Bricscad.Windows): a window with one tab per palette.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Bricscad.Windows
{
    public class Palette
    {
        internal Palette(string name, TabPage page)
        {
            Name = name;
            Page = page;
        }

        public string Name { get; }
        internal TabPage Page { get; }
    }

    public class PaletteActivatedEventArgs : EventArgs
    {
        internal PaletteActivatedEventArgs(Palette activated)
        {
            Activated = activated;
        }

        public Palette Activated { get; }
    }

    public class PaletteSet : IEnumerable
    {
        private readonly Form window = new Form();
        private readonly TabControl tabs = new TabControl();
        private readonly List<Palette> palettes = new List<Palette>();

        public PaletteSet(string name)
        {
            window.Text = name;
            window.Name = name;
            window.ClientSize = new System.Drawing.Size(340, 440);
            window.ShowInTaskbar = false;
            tabs.Dock = DockStyle.Fill;
            window.Controls.Add(tabs);
            // Closing the window only hides it, as a palette set does.
            window.FormClosing += (sender, e) =>
            {
                e.Cancel = true;
                window.Hide();
            };
            tabs.Selected += (sender, e) =>
            {
                Palette palette = palettes.FirstOrDefault(p => p.Page == e.TabPage);
                if (palette != null)
                    PaletteActivated?.Invoke(this, new PaletteActivatedEventArgs(palette));
            };
        }

        public event EventHandler<PaletteActivatedEventArgs> PaletteActivated;

        public bool Visible
        {
            get { return window.Visible; }
            set { window.Visible = value; }
        }

        public Palette Add(string name, Control control)
        {
            TabPage page = new TabPage(name);
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            Palette palette = new Palette(name, page);
            palettes.Add(palette);
            tabs.TabPages.Add(page);
            return palette;
        }

        public IEnumerator GetEnumerator()
        {
            return palettes.GetEnumerator();
        }
    }
}
