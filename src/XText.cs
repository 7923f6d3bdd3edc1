/*
 * TextBox whose background shows its state (focused, in error, required or normal), each with its
 * own settable color. Every color or state setter, focus change and ReadOnly change calls
 * setBColor to pick the color again; setError and checkTextIsEmpty set the error state and pass a
 * message to an ErrorProvider. Enter keys are swallowed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public class XText : System.Windows.Forms.TextBox
{
	private bool _isError;

	private bool _isReqired;

	[System.ComponentModel.Category("Appearance")]
	[System.ComponentModel.Description("")]
	[System.ComponentModel.DefaultValue(typeof(Color), "200; 222; 255")]
	public Color BackColorRequired
	{
		get
		{
			return reqColor;
		}
		set
		{
			reqColor = value;
			setBColor();
		}
	}

	[System.ComponentModel.Category("Appearance")]
	[System.ComponentModel.Description("")]
	[System.ComponentModel.DefaultValue(typeof(Color), "234; 234; 234")]
	public Color BackColorNormal
	{
		get
		{
			return bColor;
		}
		set
		{
			bColor = value;
			setBColor();
		}
	}

	[System.ComponentModel.Category("Appearance")]
	[System.ComponentModel.Description("")]
	[System.ComponentModel.DefaultValue(typeof(Color), "192; 255; 192")]
	public Color BackColorActivate
	{
		get
		{
			return aColor;
		}
		set
		{
			aColor = value;
			setBColor();
		}
	}

	[System.ComponentModel.Category("Appearance")]
	[System.ComponentModel.Description("")]
	[System.ComponentModel.DefaultValue(typeof(Color), "255; 128; 128")]
	public Color BackColorError
	{
		get
		{
			return eColor;
		}
		set
		{
			eColor = value;
			setBColor();
		}
	}

	[System.ComponentModel.Category("Appearance")]
	[System.ComponentModel.Description("")]
	[System.ComponentModel.DefaultValue(typeof(Color), "255; 255; 128")]
	public Color BackColorErrorActivate
	{
		get
		{
			return eaColor;
		}
		set
		{
			eaColor = value;
			setBColor();
		}
	}

	protected override void OnKeyPress(KeyPressEventArgs e)
	{
		base.OnKeyPress(e);
		// Carriage return or line feed is marked handled after the base handler, so the box does
		// not take it as input.
		if (e.KeyChar == '\n' || e.KeyChar == '\r')
		{
			e.Handled = true;
		}
	}

	[System.ComponentModel.Category("Appearance")]
	[System.ComponentModel.Description("")]
	public bool isError
	{
		get
		{
			return _isError;
		}
		set
		{
			_isError = value;
			setBColor();
		}
	}

	public bool isRequired
	{
		get
		{
			return _isReqired;
		}
		set
		{
			_isReqired = value;
			setBColor();
		}
	}

	/// <summary>
	/// Priority: focus first (error-active or active color), then error, then normal, with the
	/// required color only when neither applies. Example: a required field in error without focus
	/// gets eColor. A disabled box keeps whatever BackColor it has.
	/// </summary>
	private void setBColor()
	{
		if (!Enabled)
		{
			return;
		}
		if (isActive)
		{
			if (_isError)
			{
				BackColor = eaColor;
			}
			else
			{
				BackColor = aColor;
			}
		}
		else if (_isError)
		{
			BackColor = eColor;
		}
		else if (!_isReqired)
		{
			BackColor = bColor;
		}
		else
		{
			BackColor = reqColor;
		}
	}

	public void setError(ErrorProvider errorProvider, string error)
	{
		isError = true;
		// With a null ErrorProvider only the color changes.
		if (errorProvider != null)
		{
			errorProvider.SetError(this, error);
			errorProvider.SetIconAlignment(this, ErrorIconAlignment.MiddleLeft);
		}
	}

	public bool isTextEmpty
	{
		get
		{
			return string.IsNullOrEmpty(Text);
		}
	}

	public bool checkTextIsEmpty(ErrorProvider errorProvider, string errorIfEmpty)
	{
		if (isTextEmpty)
		{
			setError(errorProvider, errorIfEmpty);
			return true;
		}
		// clearError only resets the flag and color; a message set earlier on an ErrorProvider
		// stays.
		clearError();
		return false;
	}

	public void clearError()
	{
		isError = false;
	}

	private Color bColor = Color.FromArgb(234, 234, 234);

	private Color aColor = Color.FromArgb(192, 255, 192);

	private Color eColor = Color.FromArgb(255, 128, 128);

	private Color eaColor = Color.FromArgb(255, 255, 128);

	private Color reqColor = Color.FromArgb(200, 222, 255);

	private bool isActive;

	/// <summary>
	/// isActive is updated even when ReadOnly, but the color is refreshed only for editable boxes;
	/// a read-only box shows the focus color only if another setter runs while it has focus.
	/// </summary>
	protected override void OnEnter(EventArgs e)
	{
		base.OnEnter(e);
		isActive = true;
		if (!ReadOnly)
		{
			setBColor();
		}
	}

	protected override void OnLeave(EventArgs e)
	{
		base.OnLeave(e);
		isActive = false;
		if (!ReadOnly)
		{
			setBColor();
		}
	}

	/// <summary>
	/// Recolors with the current focus state whenever ReadOnly flips.
	/// </summary>
	protected override void OnReadOnlyChanged(EventArgs e)
	{
		base.OnReadOnlyChanged(e);
		setBColor();
	}
}
