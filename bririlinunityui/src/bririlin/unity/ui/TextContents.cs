namespace bririlin.unity.ui {

	using System;

	/**
	 * @brief	Represents the Text contents and its styles that is to be passed in drawing a text.	
	 */
	public struct TextContents {
		[System.Flags]
		private enum Flags {
			Bold         = 1 << 0,
			Shadow       = 1 << 1,
			SizeDefault  = 1 << 2,
			ColorDefault = 1 << 3,
			StyleDefault = 1 << 4
		};

		/**
		 * @brief	The different styles for text.
		 */
		public enum Styles {
			Plain, /**< Plain text **/
			Bold, /**< Solid, bold text **/
			Shadow /**< Text with shadow **/
		};

		private Flags flag_;

		private int fontSize_;

		private int color_;

		/**
		 * @brief	Gets or sets the text to be displayed. This can be a string.
		 * @value	The text.
		 */
		public string Text {
			get;
			set;
		}
	
		/**
		 * @brief	Gets or sets the size of the font. This can be any integer above 1.
		 * @value	The size of the font.
		 */
		public int FontSize {
			get {
				return fontSize_;
			}
			set {
				fontSize_ = value;
				IsSizeDefault = false;
			}
		}
	
		/**
		 * @brief	Gets or sets the color. This can be any integer.
		 * @value	The color.
		 */
		public int Color {
			get {
				return color_;
			}
			set {
				color_ = value;
				IsColorDefault = false;
			}
		}
	
		/**
		 * @brief	Gets or sets the color 2 of the shadows/bold outline.
		 * @value	The second color.
		 */
		public int Color2 {
			get;
			set;
		}
	
		/**
		 * @brief	Gets or sets the maximum width of the text container.
		 * @value	The maximum width.
		 */
		public int WidthMax {
			get;
			set;
		}

		/**
		 * @brief	Gets or sets the style of the text contents. This can be to make it Bold, Shadow or Plain.
		 * @value	The style.
		 */
		public Styles Style {
			get {
				if(IsBold) {
					return Styles.Bold;
				}
				if(IsShadow) {
					return Styles.Shadow;
				}
				return Styles.Plain;
			}
			set {
				if(value == Styles.Bold) {
					IsBold = true;
					IsShadow = false;
					Color2 = Graphics.GetColorOfRGB(0, 0, 0);
				}
				if(value == Styles.Shadow) {
					IsBold = false;
					IsShadow = true;
					Color2 = Graphics.GetColorOfRGB(0, 0, 0, 0x40);
				}
				if(value == Styles.Plain) {
					IsShadow = IsBold = false;
					Color2 = 0;
				}
				IsStyleDefault = false;
			}
		}

		/**
		 * @brief	Gets or sets a value indicating whether this object is bold.
		 * @value	true if this object is bold, false if not.
		 */
		public bool IsBold {
			get {
				return (flag_ & Flags.Bold) != 0;
			}
			set {
				if(value) {
					flag_ |= Flags.Bold;
				} else {
					flag_ &= ~Flags.Bold;
				}
			}
		}
	
		/**
		 * @brief	Gets or sets a value indicating whether this object has shadow.
		 * @value	true if this object is shadow, false if not.
		 */
		public bool IsShadow {
			get {
				return (flag_ & Flags.Shadow) != 0;
			}
			set {
				if(value) {
					flag_ |= Flags.Shadow;
				} else {
					flag_ &= ~Flags.Shadow;
				}
			}
		}
	
		/**
		 * @brief	Gets a value indicating whether the font size provided is the same with the original. Required to allow to change the font size.
		 * @value	true if the font size is same with the original, false if its not.
		 */
		public bool IsSizeDefault {
			get {
				return (flag_ & Flags.SizeDefault) != 0;
			}
			private set {
				if(value) {
					flag_ |= Flags.SizeDefault;
				} else {
					flag_ &= ~Flags.SizeDefault;
				}
			}
		}
	
		/**
		 * @brief	Gets a value indicating whether the color provided is the same with the original. Required to allow to change the color.
		 * @value	true if the color is same with the original, false if its not.
		 */
		public bool IsColorDefault {
			get {
				return (flag_ & Flags.ColorDefault) != 0;
			}
			private set {
				if(value) {
					flag_ |= Flags.ColorDefault;
				} else {
					flag_ &= ~Flags.ColorDefault;
				}
			}
		}
	
		/**
		 * @brief	Gets a value indicating whether the style provided is the same with the original. Required to allow to change the style.
		 * @value	true if the style is same with the original, false if its not.
		 */
		public bool IsStyleDefault {
			get {
				return (flag_ & Flags.StyleDefault) != 0;
			}
			private set {
				if(value) {
					flag_ |= Flags.StyleDefault;
				} else {
					flag_ &= ~Flags.StyleDefault;
				}
			}
		}
	
		public static implicit operator TextContents(string text) {
			return new TextContents(text);
		}
	
		public static bool operator ==(TextContents a, string b) {
			return a.Text == b;
		}

		public static bool operator !=(TextContents a, string b) {
			return !(a == b);
		}

		/**
		 * @brief	Constructor method for creating a text with the current color and font size of the <Graphics> passed.
		 * @param	g	Current <Graphics> class this TextContents are currently using as the Display parent.
		 * @param	label	String label to assign as text to display.
		 */
		public TextContents(Graphics g, string label)
			: this(g, label, Styles.Plain, 0) {
			IsStyleDefault = true;
		}

		/**
		 * @brief	Constructor method for creating a text with the current color and font size of the <Graphics> passed.
		 * @param	g	Current <Graphics> class this TextContents are currently using as the Display parent.
		 * @param	label	String label to assign as text to display.
		 * @param	style	The specific Styles enum
		 */
		public TextContents(Graphics g, string label, Styles style)
			: this(g, label, style, 0) { }

		/**
		 * @brief	Constructor method for creating a text with the current color and font size of the <Graphics> passed.
		 * @param	g	Current <Graphics> class this TextContents are currently using as the Display parent.
		 * @param	label	    String label to assign as text to display.
		 * @param	style	    The specific Styles enum.
		 * @param	color2	    The second color for shadow.
		 */
		public TextContents(Graphics g, string label, Styles style, int color2) {
			flag_ = 0;
			Text = label;
			color_ = g.GetColor();
			fontSize_ = g.GetFont(null).GetSize();
			Color2 = Graphics.GetColorOfRGB(0, 0, 0);
			WidthMax = 0;
			Style = style;
			if(color2 != 0) {
				Color2 = color2;
			}
		}

		/**
		 * @brief	Constructor method TextContents, used to create new TextContent class.
		 * @param	text	Text to use.
		 */
		public TextContents(string text)
			: this(text, Graphics.GetColorOfRGB(0, 0, 0), Styles.Plain, 0, 12) {
			IsColorDefault = true;
			IsStyleDefault = true;
			IsSizeDefault = true;
		}

		/**
		 * @brief	Constructor method TextContents, used to create new TextContent class.
		 * @param	text	Text to use.
		 * @param	color	Color of text.
		 */
		public TextContents(string text, int color)
			: this(text, color, Styles.Plain, 0, 12) {
			IsStyleDefault = true;
			IsSizeDefault = true;
		}

		/**
		 * @brief	Constructor method TextContents, used to create new TextContent class.
		 * @param	text	Text to use.
		 * @param	color	Color of text.
		 * @param	size	Font size.
		 */
		public TextContents(string text, int color, int size)
			: this(text, color, Styles.Plain, 0, size) {
			IsStyleDefault = true;
		}

		/**
		 * @brief	Constructor method TextContents, used to create new TextContent class.
		 * @param	text	Text to use.
		 * @param	color	Color of text.
		 * @param	style	A Style enum that is set for text.
		 * @param	color2	Second color, used for shadow.
		 */
		public TextContents(string text, int color, Styles style, int color2)
			: this(text, color, style, color2, 12) {
			IsSizeDefault = true;
		}

		/**
		 * @brief	Constructor method TextContents, used to create new TextContent class.
		 * @param	text	Text to use.
		 * @param	color	Color of text.
		 * @param	style	A Style enum that is set for text.
		 * @param	color2	Second color, used for shadow.
		 * @param	size	Font size of text.
		 */
		public TextContents(string text, int color, Styles style,
							int color2, int size) {
			flag_ = 0;
			Text = text;
			color_ = color;
			fontSize_ = size;
			Color2 = Graphics.GetColorOfRGB(0, 0, 0);
			WidthMax = 0;
			Style = style;
			if(color2 != 0) {
				Color2 = color2;
			}
		}

		/**
		 * @brief	Draws a text to the parent display <Graphics> class.
		 * @param	g	Current <Graphics> class to display to, this is called via UIComponent during draw, or when subclassing the UIComponent during Component_Draw.
		 * @param	x	Horizontal axis value to align the text along.
		 * @param	y	Vertical axis value to align the text along.
		 * @param	anchor	Anchor to the specified values to align the text. Anything except default(int) means that the text will be aligned to something else, such as right, left, top, bottom anchor.
		 * @see	<UIComponent.Component_Draw()>
		 */
		public void Draw(Graphics g, float x, float y, int anchor = 0) {
			if(Text == null) {
				return;
			}
			int fsize = FontSize;
			if(WidthMax > 0) {
				Font f = g.GetFont(null);
				f.SetSize(fsize, true);
				while(f.StringWidth(Text) > WidthMax) {
					fsize--;
					if((anchor & 0x60) == 0) {
						y += 0.5f;
					}
					f.SetSize(fsize, true);
				}
			}
			g.PushFont(fsize);
			if(IsShadow) {
				g.SetColor(Color2);
				g.DrawString(Text, x + 1, y, anchor);
				g.DrawString(Text, x + 1, y + 1, anchor);
				g.DrawString(Text, x, y + 1, anchor);
			}
			g.SetColor(Color);
			if(IsBold) {
				g.DrawStringBold(Text, x, y, Color2, anchor);
			} else {
				g.DrawString(Text, x, y, anchor);
			}
			g.PopFont();
		}

		/**
		 * @brief	Returns the instance Text of this TextContents object, or an empty string if it is null.
		 * @return	The text.
		 */
		public override string ToString() {
			return Text ?? "";
		}

	}

}
