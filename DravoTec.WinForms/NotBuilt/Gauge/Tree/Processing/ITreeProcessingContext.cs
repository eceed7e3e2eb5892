/*
 * Disposable processing context exposing a transform, an active flag and clip state, with Commit
 * and ClipTo operations.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms.Gauge.Tree.Processing {
	internal interface ITreeProcessingContext : IDisposable {
		Matrix Transform { get; }

		bool IsActive { get; }

		void Commit();

		bool HasClip { get; }

		void ClipTo(Region region);
	}
}
