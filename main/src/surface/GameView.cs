using java.util;
using bririlin.unity.ui;
using bririlin.unity.surface;

namespace surface
{
	/**
	 * ゲーム画面 (its size and the touch areas of the frame)
	 */
	public class GameView
	{
		public const int DEFAULT_WIDTH = 480;
		public const int DEFAULT_HEIGHT = 320;

		private static GameView instance_ = null;

		private int width_;
		private int height_;

		/** 今のフレームのタッチ領域 {id, x, y, w, h, flag} */
		public static Vector<int[]> touches_ = new Vector<int[]>();

		public GameView(int width, int height)
		{
			width_ = width;
			height_ = height;
			instance_ = this;
		}

		public static GameView GetInstance()
		{
			if (instance_ == null)
			{
				new GameView(DEFAULT_WIDTH, DEFAULT_HEIGHT);
			}
			return instance_;
		}

		public int GetGameWidth()
		{
			return width_;
		}

		public int GetGameHeight()
		{
			return height_;
		}

		/** Adds a touch area for this frame */
		public static void AddTouch(Graphics g, int id, int x, int y, int w, int h, int flag, TouchOption option)
		{
			touches_.AddElement(new int[] { id, x, y, w, h, flag });
		}
	}
}
