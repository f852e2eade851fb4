namespace UniType.Properties
{
	/// <summary>
	/// Strongly typed access to Properties/Resources.resx.
	/// </summary>
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (resourceMan == null) {
					resourceMan = new global::System.Resources.ResourceManager("UniType.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		/// <summary>
		/// The banner at the top of the main window.
		/// </summary>
		internal static global::System.Drawing.Bitmap upper_layer {
			get {
				return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("upper_layer")));
			}
		}
	}
}
