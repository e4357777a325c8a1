/*
 * Mutable holder for one fetch: URL, path, cookie, user agent, fetched HTML and script text,
 * domain and a NeedDispose flag. Each is a plain get/set property with no validation, so strings
 * start null and the flag starts false.
 */
namespace EVLAVAN.HR.Model
{
	public class GrabInfo
	{
		private string url;

		private string path;

		private string cookie;

		private string userAgent;

		private string html;

		private string js;

		/// <summary>
		/// Only stored and returned here; nothing in this class acts on it.
		/// </summary>
		private bool needDispose;

		private string domain;

		public string Url
		{
			get
			{
				return this.url;
			}
			set
			{
				this.url = value;
			}
		}

		public string Path
		{
			get
			{
				return this.path;
			}
			set
			{
				this.path = value;
			}
		}

		public string Cookie
		{
			get
			{
				return this.cookie;
			}
			set
			{
				this.cookie = value;
			}
		}

		public string UserAgent
		{
			get
			{
				return this.userAgent;
			}
			set
			{
				this.userAgent = value;
			}
		}

		public string Html
		{
			get
			{
				return this.html;
			}
			set
			{
				this.html = value;
			}
		}

		public string Js
		{
			get
			{
				return this.js;
			}
			set
			{
				this.js = value;
			}
		}

		public bool NeedDispose
		{
			get
			{
				return this.needDispose;
			}
			set
			{
				this.needDispose = value;
			}
		}

		public string Domain
		{
			get
			{
				return this.domain;
			}
			set
			{
				this.domain = value;
			}
		}
	}
}
