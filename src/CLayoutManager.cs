using System.Collections.Generic;

using LayoutDesigner;

namespace MelriNix
{
	/// <summary>
	/// Holds the layout sections that a host adds to frmMain through IFormLayoutContainer.
	/// </summary>
	public class CLayoutManager
	{
		public ICollection<IFormLayoutSection> FormLayoutSections = new List<IFormLayoutSection>();
	}

	public partial class frmMain
	{
		private CLayoutManager cLayoutManager = new CLayoutManager();
	}
}
