/*
 * Draws a one-pixel system-coloured border around a panel and leaves a vertical gap in the left
 * edge between two y-coordinates. Setting either gap coordinate to a new value raises its change
 * event and repaints the panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Valrovo.RipVent.ArtifactAnnotator {
	public class GroupPanel : Panel {
		private int borderGapY1;
		private int borderGapY2;

		[Category("Appearance")]
		[Description("The border gap's starting ordinate.")]
		public int BorderGapY1 {
			get { return borderGapY1; }

			set {
				// Assigning the current value again is ignored, so it raises no event and causes
				// no repaint.
				if (borderGapY1 != value) {
					borderGapY1 = value;
					OnBorderGapY1Changed(EventArgs.Empty);
					Invalidate();
				}
			}
		}

		[Category("Appearance")]
		[Description("The border gap's ending ordinate.")]
		public int BorderGapY2 {
			get { return borderGapY2; }

			set {
				if (borderGapY2 != value) {
					borderGapY2 = value;
					OnBorderGapY2Changed(EventArgs.Empty);
					Invalidate();
				}
			}
		}

		/// <summary>
		/// The border is drawn with the background, so child controls and foreground painting
		/// appear on top of it.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e) {
			base.OnPaintBackground(e);

			// Pixels run from 0 to Width-1 and Height-1, so the right and bottom lines stay inside
			// the panel.
			var right = Width - 1;
			var bottom = Height - 1;
			// Min and Max let the two gap coordinates be given in either order. For example, Y1=20
			// and Y2=8 draw the left edge from 0 to 8 and from 20 to the bottom. Equal values
			// leave no gap.
			var gapTop = Math.Min(borderGapY1, borderGapY2);
			var gapBottom = Math.Max(borderGapY1, borderGapY2);
			var pen = SystemPens.ActiveBorder;

			e.Graphics.DrawLine(pen, 0, gapTop, 0, 0);
			e.Graphics.DrawLine(pen, 0, 0, right, 0);
			e.Graphics.DrawLine(pen, right, 0, right, bottom);
			e.Graphics.DrawLine(pen, right, bottom, 0, bottom);
			e.Graphics.DrawLine(pen, 0, bottom, 0, gapBottom);
		}

		public event EventHandler BorderGapY1Changed;

		public event EventHandler BorderGapY2Changed;

		/// <summary>
		/// Returns without raising the event when no handler is attached.
		/// </summary>
		protected virtual void OnBorderGapY1Changed(EventArgs e) {
			if (BorderGapY1Changed != null)
				BorderGapY1Changed(this, e);
		}

		protected virtual void OnBorderGapY2Changed(EventArgs e) {
			if (BorderGapY2Changed != null)
				BorderGapY2Changed(this, e);
		}
	}
}
