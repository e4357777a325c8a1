/*
 * Hosts a DirectBlinkBrowser as a DirectUI control that fills a DSkin form, and exposes its URL,
 * zoom, margin and script global object as designer-visible properties. All of those properties
 * forward straight to the browser, so the browser must exist before any of them is used; the
 * constructor builds it in Initialize first. IsCreateCore alone is stored on the form, as a flag
 * the constructor reads once.
 */
using DSkin.DirectUI;
using DSkin.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace BelriRio
{
	public class FrmMBPage : DSkinForm
{
	private bool _isCreateCore;

	/// <summary>
	/// Created in Initialize; every forwarding property dereferences it.
	/// </summary>
	public DirectBlinkBrowser direct_blowser;

	[DefaultValue("")]
	[Category("Blowser")]
	[Browsable(true)]
	[Description("获取设置浏览器的url")]
	public string Url
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return direct_blowser.Url;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			direct_blowser.Url = value;
		}
	}

	[DefaultValue(false)]
	[Browsable(true)]
	[Description("设置是否在实例化窗体时立即初始化浏览器")]
	[Category("Blowser")]
	public bool IsCreateCore
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return _isCreateCore;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			_isCreateCore = value;
		}
	}

	[DefaultValue(false)]
	[Category("Blowser")]
	[Browsable(true)]
	[Description("设置是否可以缩放网页(按住ctrl+滚轮)")]
	public bool IsCanZoom
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return direct_blowser.IsCanZoom;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			direct_blowser.IsCanZoom = value;
		}
	}

	[Browsable(true)]
	[DefaultValue(1)]
	[Category("Blowser")]
	[Description("设置浏览器的缩放比例")]
	public float ZoomFactor
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return direct_blowser.ZoomFactor;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			direct_blowser.ZoomFactor = value;
		}
	}

	[DefaultValue(typeof(Padding), "0,0,0,0")]
	[Category("Blowser")]
	[Browsable(true)]
	[Description("设置浏览器的外边距")]
	public Padding BlowserMargin
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return direct_blowser.Margin;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			direct_blowser.Margin = value;
		}
	}

	[Browsable(false)]
	public object GlobalObjectJs
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return direct_blowser.GlobalObjectJs;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			direct_blowser.GlobalObjectJs = value;
		}
	}

	/// <summary>
	/// Hides the inherited DesignMode with a check from MiniBlinkInit; Initialize uses it to decide
	/// whether to attach the browser.
	/// </summary>
	protected bool DesignMode => MiniBlinkInit.IsDesigntime();

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FrmMBPage()
	{
		_isCreateCore = false;
		// Initialize must run before the flag check, because CreateCore is called on the browser
		// that Initialize creates.
		Initialize();
		if (_isCreateCore)
		{
			direct_blowser.CreateCore();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Initialize()
	{
		direct_blowser = new DirectBlinkBrowser();
		base.SuspendLayout();
		direct_blowser.AutoSize = false;
		direct_blowser.DesignModeCanMove = false;
		direct_blowser.DesignModeCanResize = false;
		// Fill docking makes the browser follow later form resizes; the Size copy below only
		// matches the form's size at creation.
		direct_blowser.Dock = DockStyle.Fill;
		direct_blowser.Location = new Point(0, 0);
		direct_blowser.Name = "direct_blowser";
		direct_blowser.Size = base.Size;
		// At design time the browser is built but not added to DUIControls, so it is not rendered
		// in the designer.
		if (!DesignMode)
		{
			DUIControls.Add((DuiBaseControl)direct_blowser);
		}
		// Passing false ends the layout suspension without forcing an immediate layout pass.
		base.ResumeLayout(false);
	}
}

}
