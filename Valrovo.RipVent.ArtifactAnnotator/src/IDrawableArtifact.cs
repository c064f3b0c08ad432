/*
 * Extends IArtifact with calls for drawing over a time range and for finishing drawing.
 */
using Valrovo.RipVent.Common;

namespace Valrovo.RipVent.ArtifactAnnotator {
	public interface IDrawableArtifact : IArtifact {
		void DrawableUpdate(double beginTime, double endTime);
		void DrawableFinish();
	}
}
