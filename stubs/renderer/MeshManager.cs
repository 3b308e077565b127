// Stands in for the engine's renderer: the mesh batcher behind Graphics.
namespace bririlin.unity.graphics {

	/**
	 * @brief	Holds the depth layer that later draws are batched into.
	 */
	public class MeshManager {
		private int depthLayer_;

		/**
		 * @brief	Sets the depth layer for the following draws.
		 * @param	layer	Layer number, 0 is the base layer.
		 */
		public void SetDepthLayer(int layer) {
			depthLayer_ = layer;
		}
	}
}
