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
                    group.ContainerControl.SetBounds(0, nTop, nWidth, group.ContainerControl.Height);
                    nTop += group.ContainerControl.Height;
                }
            }
            base.OnLayout(levent);
        }
    }
}
