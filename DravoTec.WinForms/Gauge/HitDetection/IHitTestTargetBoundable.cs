namespace DravoTec.WinForms.Gauge.HitDetection {
	/// <summary>
	/// Represents an interface that has access to a hit test target of the specified type.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public interface IHitTestTargetBoundable {
		/// <summary>
		/// Returns the <see cref="DravoTec.WinForms.Gauge.HitDetection.IHitTestTarget"/> .
		/// </summary>
		/// <value>the <see cref="DravoTec.WinForms.Gauge.HitDetection.IHitTestTarget"/> .</value>
		IHitTestTarget Target {
			// Hit test target that this object exposes for hit testing.
			get;
		}
	}
}
