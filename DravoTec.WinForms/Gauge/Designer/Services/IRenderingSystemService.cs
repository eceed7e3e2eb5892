using System.Drawing;
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms.Gauge.Designer.Services {
	/// <summary>
	/// Represents a rendering services interface for simplifying rendering with different rendering systems.
	/// </summary>
	[Kind(ServiceLevel.Standard)]
	public interface IRenderingSystemService {
		/// <summary>
		/// Creates a <see cref="System.Drawing.Drawing2D.Matrix">Matrix</see> for setting the initial graph transofrmation.
		/// </summary>
		/// <returns>A matrix.</returns>
		Matrix CreateInitialTransform();

		/// <summary>
		/// Gets the size of the context.
		/// </summary>
		/// <value>The size of the context.</value>
		Size ContextSize { get; }

		/// <summary>
		/// Gets the user center.
		/// </summary>
		/// <value>The user center.</value>
		PointF UserCenter { get; }

		/// <summary>
		/// Gets the user bounding box.
		/// </summary>
		/// <value>The user bounding box.</value>
		RectangleF UserBoundingBox { get; }
		
		/// <summary>
		/// Transforms a given point to system dependent point.
		/// </summary>
		/// <param name="pt">The point.</param>
		/// <returns>The transformed point.</returns>
		PointF ToSystemPoint(PointF pt);
		
		/// <summary>
		/// Transforms a given point to user dependent point.
		/// </summary>
		/// <param name="pt">The point.</param>
		/// <returns>The transformed point.</returns>
		PointF ToUserPoint(PointF pt);
		
		/// <summary>
		/// Transforms a given size to user dependent size.
		/// </summary>
		/// <param name="systemSize">Size of the system.</param>
		/// <returns>The transformed size.</returns>
		SizeF ToUserSize(SizeF systemSize);

		/// <summary>
		/// Transforms a given width to system width.
		/// </summary>
		/// <param name="userWidth">Width of the user.</param>
		/// <returns>The transformed width.</returns>
		float ToSystemWidth(float userWidth);

		/// <summary>
		/// Transforms a given height to system height.
		/// </summary>
		/// <param name="userHeight">Height of the user.</param>
		/// <returns>The transformed height.</returns>
		float ToSystemHeight(float userHeight);

		/// <summary>
		/// Gets a value inicating whether it is a vertical rendering system.
		/// </summary>
		/// <value>Value indicating whether it is a vertical rendering system</value>
		bool IsVerticalRenderingSystem { get; }

		/// <summary>
		/// Gets a value inicating whether it is radial rendering system.
		/// </summary>
		/// <value>Value indicating whether it is radial rendering system.</value>
		bool IsRadialRenderingSystem { get; }

		/// <summary>
		/// Gets a value indicating whether Allowable start and sweep angels should be ignored.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if IgnoreAllowableStartAndSweepAngle should be ignored; otherwise, <c>false</c>.
		/// </value>
		bool IgnoreAllowableStartAndSweepAngle { get; }

		/// <summary>
		/// Gets the allowable start angle.
		/// </summary>
		/// <value>The allowable start angle.</value>
		float AllowableStartAngle { get; }

		/// <summary>
		/// Gets the allowable sweep angle.
		/// </summary>
		/// <value>The allowable sweep angle.</value>
		float AllowableSweepAngle { get; }

	}
}
