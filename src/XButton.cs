/*
 * Draws a dark, rounded, gradient-filled button that can show one centred line or two stacked
 * lines of text, with an optional LED image along the bottom edge. Each appearance property stores
 * its value and calls Invalidate, so OnPaint redraws from the current fields. The Text property
 * splits on the first newline, putting the first line in TextLarge and the rest in TextSmall.
 * OnPaint draws the background, then the body, outline, focus or permanent ring, and LED, then the
 * top highlight, and finally the text, so later layers cover earlier ones.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public class XButton : Button
{
	/// <summary>
	/// Null until first read through SmallFont, which then caches the control's Font here.
	/// </summary>
	private Font smallFont;

	/// <summary>
	/// The three disabled colors and fontDisabled replace the normal fill, highlight and text
	/// colors whenever Enabled is false.
	/// </summary>
	private Color gTopDisabled = Color.FromArgb(255, 32, 32, 32);

	private Color gBottomDisabled = Color.FromArgb(255, 32, 32, 32);

	private Color gHighlightDisabled = Color.FromArgb(255, 64, 64, 64);

	private Color fontDisabled = Color.Gray;

	private Color gradientTop = Color.FromArgb(255, 32, 32, 32);

	private Color gradientBottom = Color.FromArgb(255, 8, 8, 8);

	private Color outlineColor = Color.FromArgb(255, 224, 224, 224);

	private Color highLight = Color.FromArgb(255, 92, 92, 92);

	private bool _useLed;

	private bool _ledChecked;

	private string textLarge = "Large Text";

	private string textSmall = "Small Text";

	private bool _noDrawSelection;

	private Color alwaysOutlineColor = Color.FromArgb(255, 202, 202, 255);

	private bool _alwaysDrawOutline;

	[Category("Appearance")]
	[Description("The color to use for the top portion of the gradient fill of the component.")]
	public Color GradientTop
	{
		get
		{
			return gradientTop;
		}
		set
		{
			gradientTop = value;
			Invalidate();
		}
	}

	[Category("Appearance")]
	[Description("The color to use for the bottom portion of the gradient fill of the component.")]
	public Color GradientBottom
	{
		get
		{
			return gradientBottom;
		}
		set
		{
			gradientBottom = value;
			Invalidate();
		}
	}

	[Category("Appearance")]
	[Description("The color to use for the bottom portion of the gradient fill of the component.")]
	public Color GradientHighLight
	{
		get
		{
			return highLight;
		}
		set
		{
			highLight = value;
			Invalidate();
		}
	}

	[Category("Appearance")]
	[Description("The color to use for the bottom portion of the gradient fill of the component.")]
	public Color OutlineColor
	{
		get
		{
			return outlineColor;
		}
		set
		{
			outlineColor = value;
			Invalidate();
		}
	}

	[Category("Appearance")]
	[Description("The color to use for the bottom portion of the gradient fill of the component.")]
	public Color AlwaysOutlineColor
	{
		get
		{
			return alwaysOutlineColor;
		}
		set
		{
			alwaysOutlineColor = value;
			Invalidate();
		}
	}

	[Category("Appearance")]
	[Description("Smal font second line")]
	public Font SmallFont
	{
		// Later changes to Font do not reach the small line once this fallback has been cached.
		get
		{
			if (smallFont == null)
			{
				smallFont = Font;
			}
			return smallFont;
		}
		set
		{
			smallFont = value;
			Invalidate();
		}
	}

	[Category("Appearance")]
	[Description("Use LED ond bottom")]
	public bool Led_ShowLed
	{
		get
		{
			return _useLed;
		}
		set
		{
			_useLed = value;
			Invalidate();
		}
	}

	[Category("Appearance")]
	[Description("LED on/off")]
	public bool Led_Checked
	{
		get
		{
			return _ledChecked;
		}
		set
		{
			_ledChecked = value;
			Invalidate();
		}
	}

	[Category("Appearance")]
	[Description("textLarge Line")]
	public string TextLarge
	{
		get
		{
			return textLarge;
		}
		set
		{
			textLarge = value;
			Invalidate();
		}
	}

	[Category("Appearance")]
	[Description("TextSmall Line")]
	public string TextSmall
	{
		get
		{
			return textSmall;
		}
		set
		{
			textSmall = value;
			Invalidate();
		}
	}

	[Category("Appearance")]
	[Description("No draw blue selection")]
	public bool NoDrawSelection
	{
		get
		{
			return _noDrawSelection;
		}
		set
		{
			_noDrawSelection = value;
			Invalidate();
		}
	}

	[Category("Appearance")]
	[Description(" draw  selection")]
	public bool AlwaysDrawOutline
	{
		get
		{
			return _alwaysDrawOutline;
		}
		set
		{
			_alwaysDrawOutline = value;
			Invalidate();
		}
	}

	[Category("Appearance")]
	[Description("TextSmall Line")]
	public override string Text
	{
		// Null parts are normalized to empty here, so the joined result never contains "null" and
		// a single line has no trailing newline.
		get
		{
			if (textLarge == null)
			{
				textLarge = "";
			}
			if (textSmall == null)
			{
				textSmall = "";
			}
			if (!string.IsNullOrEmpty(textSmall))
			{
				return textLarge + "\r\n" + textSmall;
			}
			return textLarge;
		}
		set
		{
			string s = value;
			// A newline only splits the text when something follows it, so "Start\n" is stored
			// whole in TextLarge.
			if (s.IndexOf("\n") > -1 && s.IndexOf("\n") < s.Length - 1)
			{
				// For example "Start\r\nGame" becomes "Start\nGame", giving TextSmall "Game" and
				// TextLarge "Start"; the getter then returns "Start\r\nGame".
				s = s.Replace("\r", "");
				TextSmall = s.Substring(s.IndexOf("\n") + 1).Trim();
				TextLarge = s.Remove(s.IndexOf("\n")).Trim();
			}
			else
			{
				TextLarge = s;
			}
			Invalidate();
		}
	}

	protected override void OnClick(EventArgs e)
	{
		base.OnClick(e);
	}

	protected override void OnPaint(PaintEventArgs pevent)
	{
		Graphics g = pevent.Graphics;
		// The background is filled first so the pixels outside the rounded corners show BackColor.
		using (SolidBrush cb = new SolidBrush(BackColor))
		{
			g.FillRectangle(cb, ClientRectangle);
		}
		g.SmoothingMode = SmoothingMode.AntiAlias;
		// Width and height are reduced by one so the one-pixel outline stays inside the client
		// area.
		Rectangle rect = new Rectangle(ClientRectangle.X, ClientRectangle.Y, ClientRectangle.Width - 1, ClientRectangle.Height - 1);
		using (GraphicsPath path = RoundedRectangle(rect, 5, 0))
		{
			if (Enabled)
			{
				using (LinearGradientBrush fillBrush = new LinearGradientBrush(rect, gradientTop, gradientBottom, LinearGradientMode.Vertical))
				{
					g.FillPath(fillBrush, path);
				}
			}
			else
			{
				using (LinearGradientBrush fillBrush = new LinearGradientBrush(rect, gTopDisabled, gBottomDisabled, LinearGradientMode.Vertical))
				{
					g.FillPath(fillBrush, path);
				}
			}
			using (Pen outlinePen = new Pen(outlineColor))
			{
				g.DrawPath(outlinePen, path);
			}
			// The focus ring wins over the permanent outline, so AlwaysDrawOutline only shows
			// while the button is unfocused or NoDrawSelection is set.
			if (Focused && !_noDrawSelection)
			{
				using (Pen focusPen = new Pen(Color.DodgerBlue))
				{
					focusPen.Width = 3f;
					// The ring is inset one pixel so the wider pen does not cover the outer
					// outline.
					Rectangle ringRect = new Rectangle(ClientRectangle.X + 1, ClientRectangle.Y + 1, ClientRectangle.Width - 3, ClientRectangle.Height - 3);
					using (GraphicsPath ringPath = RoundedRectangle(ringRect, 5, 0))
					{
						g.DrawPath(focusPen, ringPath);
					}
				}
			}
			else if (_alwaysDrawOutline)
			{
				using (Pen alwaysPen = new Pen(alwaysOutlineColor))
				{
					alwaysPen.Width = 2f;
					Rectangle ringRect = new Rectangle(ClientRectangle.X + 1, ClientRectangle.Y + 1, ClientRectangle.Width - 3, ClientRectangle.Height - 3);
					using (GraphicsPath ringPath = RoundedRectangle(ringRect, 5, 0))
					{
						g.DrawPath(alwaysPen, ringPath);
					}
				}
			}
			if (_useLed)
			{
				try
				{
					Bitmap img = BilardClock.Properties.Resources.LightButton_OFF;
					if (_ledChecked)
					{
						img = BilardClock.Properties.Resources.LightButton_ON;
					}
					// The image is centred horizontally with its bottom edge one pixel above the
					// control's bottom; any failure to load or draw it is swallowed, and the LED
					// is simply not painted.
					g.DrawImage(img, (ClientRectangle.Width - img.Width) / 2, ClientRectangle.Height - img.Height - 1);
				}
				catch
				{
				}
			}
		}
		// The highlight covers the top half only, for example height 40 gives a 19-pixel band,
		// inset two pixels by the margin argument and fading from opaque to fully transparent.
		Rectangle highlightRect = new Rectangle(ClientRectangle.X, ClientRectangle.Y, ClientRectangle.Width - 1, ClientRectangle.Height / 2 - 1);
		using (GraphicsPath highlightPath = RoundedRectangle(highlightRect, 5, 2))
		{
			if (Enabled)
			{
				using (LinearGradientBrush highlightBrush = new LinearGradientBrush(highlightRect, Color.FromArgb(255, highLight), Color.FromArgb(0, highLight), LinearGradientMode.Vertical))
				{
					g.FillPath(highlightBrush, highlightPath);
				}
			}
			else
			{
				using (LinearGradientBrush highlightBrush = new LinearGradientBrush(highlightRect, Color.FromArgb(255, gHighlightDisabled), Color.FromArgb(0, highLight), LinearGradientMode.Vertical))
				{
					g.FillPath(highlightBrush, highlightPath);
				}
			}
		}
		Color textColor = ForeColor;
		if (!Enabled)
		{
			textColor = fontDisabled;
		}
		// With two lines, the large text is bottom-aligned in the top half; with one line it is
		// centred vertically, in a rectangle three pixels shorter when an LED is shown.
		if (!string.IsNullOrEmpty(textLarge))
		{
			if (!string.IsNullOrEmpty(textSmall))
			{
				Rectangle textRect = new Rectangle(ClientRectangle.X, ClientRectangle.Y, ClientRectangle.Width, ClientRectangle.Height / 2 - 1);
				TextRenderer.DrawText(g, textLarge, Font, textRect, textColor, Color.Transparent, TextFormatFlags.Bottom | TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter);
			}
			else if (_useLed)
			{
				Rectangle textRect = new Rectangle(ClientRectangle.X, ClientRectangle.Y, ClientRectangle.Width, ClientRectangle.Height - 3);
				TextRenderer.DrawText(g, textLarge, Font, textRect, textColor, Color.Transparent, TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			}
			else
			{
				TextRenderer.DrawText(g, textLarge, Font, ClientRectangle, textColor, Color.Transparent, TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			}
		}
		if (string.IsNullOrEmpty(textSmall))
		{
			return;
		}
		if (_useLed)
		{
			// With an LED, the small line sits higher and is shorter, for example height 40 gives
			// y 19 and height 17, instead of y 21 and height 20.
			Rectangle smallLedRect = new Rectangle(ClientRectangle.X, ClientRectangle.Y + ClientRectangle.Height / 2 - 1, ClientRectangle.Width, ClientRectangle.Height / 2 - 3);
			TextRenderer.DrawText(g, textSmall, SmallFont, smallLedRect, textColor, Color.Transparent, TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter);
			return;
		}
		Rectangle smallRect = new Rectangle(ClientRectangle.X, ClientRectangle.Y + ClientRectangle.Height / 2 + 1, ClientRectangle.Width, ClientRectangle.Height / 2);
		TextRenderer.DrawText(g, textSmall, SmallFont, smallRect, textColor, Color.Transparent, TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter);
	}

	protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
	{
		base.OnPreviewKeyDown(e);
		// Keys pressed without Ctrl, Alt or Shift return here, so among the listed keys only the
		// Shift+arrow combinations reach the assignment.
		if (!e.Control && !e.Alt && !e.Shift)
		{
			return;
		}
		if (e.KeyData == Keys.Up || e.KeyData == Keys.Down || e.KeyData == Keys.Left || e.KeyData == Keys.Right || e.KeyData == (Keys.Shift | Keys.Left) || e.KeyData == (Keys.Shift | Keys.Right) || e.KeyData == (Keys.Shift | Keys.Up) || e.KeyData == (Keys.Shift | Keys.Down))
		{
			// Marking the key as an input key keeps it for this button instead of letting it be
			// handled as focus navigation.
			e.IsInputKey = true;
		}
	}

	/// <summary>
	/// Builds a closed path of four quarter-circle arcs, clockwise from the top-left corner, each
	/// with diameter 2*cornerRadius and inset by margin on every side. CloseFigure supplies the
	/// connecting straight edges. For a 100x40 rectangle with radius 5 and margin 0, the right-hand
	/// arcs start at x 90. The caller owns the returned path and must dispose it.
	/// </summary>
	private GraphicsPath RoundedRectangle(Rectangle boundingRect, int cornerRadius, int margin)
	{
		GraphicsPath path = new GraphicsPath();
		path.AddArc(boundingRect.X + margin, boundingRect.Y + margin, cornerRadius * 2, cornerRadius * 2, 180f, 90f);
		path.AddArc(boundingRect.X + boundingRect.Width - margin - cornerRadius * 2, boundingRect.Y + margin, cornerRadius * 2, cornerRadius * 2, 270f, 90f);
		path.AddArc(boundingRect.X + boundingRect.Width - margin - cornerRadius * 2, boundingRect.Y + boundingRect.Height - margin - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 0f, 90f);
		path.AddArc(boundingRect.X + margin, boundingRect.Y + boundingRect.Height - margin - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90f, 90f);
		path.CloseFigure();
		return path;
	}
}
