/*
 * Panel that draws a one-pixel system-coloured rectangle around its whole edge after painting its
 * normal background.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Valrovo.RipVent.ArtifactAnnotator {
	public class TabPanel : Panel {
		protected override void OnPaintBackground(PaintEventArgs e) {
			base.OnPaintBackground(e);

			e.Graphics.DrawRectangle(SystemPens.ActiveBorder, 0, 0, Width - 1, Height - 1);
		}
	}
}
