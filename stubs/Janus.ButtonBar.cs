// Stand-in for the outside Janus.Windows.ButtonBar control: a plain WinForms container that
// stacks each group's header and its container control, and shows them all.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.ButtonBar
{
    public class ButtonBarContainerControl : Panel
    {
    }

    public class ButtonBarGroup
    {
        internal readonly Label Header = new Label();

        public bool Container;
        public Control ContainerControl;
        public string Key;

        public string Text
        {
            get { return Header.Text; }
            set { Header.Text = value; }
        }
    }

    public class ButtonBarGroupCollection : List<ButtonBarGroup>
    {
        private readonly ButtonBar owner;

        internal ButtonBarGroupCollection(ButtonBar ownerValue)
        {
            owner = ownerValue;
        }

        public ButtonBarGroup this[string sKey]
        {
            get { return Find(g => g.Key == sKey); }
        }

        public new void AddRange(IEnumerable<ButtonBarGroup> groups)
        {
            base.AddRange(groups);
            owner.PerformLayout();
        }
    }

    public class ButtonBar : Panel, ISupportInitialize
    {
        public ButtonBar()
        {
            Groups = new ButtonBarGroupCollection(this);
            AutoScroll = true;
        }

        public ButtonBarGroupCollection Groups { get; private set; }

        public void BeginInit() { }

        public void EndInit() { PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int nTop = AutoScrollPosition.Y;
            int nWidth = ClientSize.Width;
            // Groups that don't fit go beside the vertical scroll bar, not under it.
            if (GroupsHeight(nWidth) > ClientSize.Height)
                nWidth -= SystemInformation.VerticalScrollBarWidth;
            foreach (ButtonBarGroup group in Groups)
            {
                if (group.Header.Parent != this)
                {
                    group.Header.BackColor = SystemColors.ControlDark;
                    group.Header.ForeColor = SystemColors.ControlLightLight;
                    group.Header.TextAlign = ContentAlignment.MiddleLeft;
                    Controls.Add(group.Header);
                }
                group.Header.SetBounds(0, nTop, nWidth, 22);
                nTop += 22;
                if (group.ContainerControl != null)
                {
                    int nHeight = ContentHeight(group.ContainerControl, nWidth);
                    group.ContainerControl.SetBounds(0, nTop, nWidth, nHeight);
                    nTop += nHeight;
                }
            }
            base.OnLayout(levent);
        }

        private int GroupsHeight(int nWidth)
        {
            int nHeight = 0;
            foreach (ButtonBarGroup group in Groups)
                nHeight += 22 + (group.ContainerControl != null ? ContentHeight(group.ContainerControl, nWidth) : 0);
            return nHeight;
        }

        // The outside bar opens one group at a time and gives its container the rest of the
        // bar, the height the designer stored. Here every group is open, stacked: a container
        // is as tall as its content, so nothing is cut off and no group is padded out.
        private static int ContentHeight(Control container, int nWidth)
        {
            int nHeight = 0;
            Size proposed = new Size(nWidth - container.Padding.Horizontal, 0);
            foreach (Control child in container.Controls)
                nHeight = Math.Max(nHeight, child.GetPreferredSize(proposed).Height);
            return nHeight > 0 ? nHeight + container.Padding.Vertical : container.Height;
        }
    }
}
