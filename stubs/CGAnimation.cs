// Stand-in for CG.Animation.CGAnimation, an outside animation control that the dialogs place:
// a plain control that remembers its file and whether it plays, with no animation of its own.
using System.Windows.Forms;

namespace CG.Animation
{
	public class CGAnimation : Control
	{
		public bool AutoPlay { get; set; }

		public string FileName { get; set; }
	}
}

namespace CGAnimate
{
}
