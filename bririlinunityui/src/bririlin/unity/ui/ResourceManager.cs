namespace bririlin.unity.ui {

	/**
	 * @brief	Holds sprite sets and the images they are cut from. Without art files every set is blank placeholder art.
	 */
	public class ResourceManager {
		/**
		 * @brief	Frames in each blank sprite set.
		 */
		public const int BLANK_FRAMES = 24;

		/**
		 * @brief	Sprites in each blank frame.
		 */
		public const int BLANK_PARTS = 12;

		/**
		 * @brief	Width and height of each blank sprite.
		 */
		public const int BLANK_SIZE = 16;

		/**
		 * @brief	The sprite sets.
		 */
		public Seb[] seb;

		/**
		 * @brief	The images, indexed by a sprite's texture id.
		 */
		public Image[] img;

		/**
		 * @brief	Creates sebNum sprite sets, all the same blank set cut from one plain light-grey image.
		 */
		public ResourceManager(int sebNum) {
			img = new Image[] { new Image(BLANK_PARTS * BLANK_SIZE, BLANK_FRAMES * BLANK_SIZE, Graphics.GetColorOfRGB(211, 211, 211)) };
			seb = new Seb[sebNum];
			Seb blank = new Seb(this, BLANK_FRAMES, BLANK_PARTS, BLANK_SIZE);
			for(int i = 0 ; i < sebNum ; i++) {
				seb[i] = blank;
			}
		}
	}
}
