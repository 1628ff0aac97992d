using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Jalrora.Core
{
	[ComVisible(true)]
	public sealed class ImageOptions : Logger
	{
		private StringBuilder _Context = new StringBuilder();

		private object DeploymentDictionary = new object();

		private Callback<string> _Serializer;

		public ImageOptions() : this((LogLevel)StreamCollection.ProcessFunction(4720))
		{
		}

		public ImageOptions(LogLevel level)
		{
			AssemblyScope.ProcessFunction(this, level);
		}

		public string Text
		{
			get
			{
				bool flag;
				flag = StreamCollection.ProcessFunction(4692) != 0;
				object obj = null;
				string str;
				try
				{
					object obj1 = this.DeploymentDictionary;
					obj = obj1;
					ToolbarList.ProcessFunction(obj1, ref flag);
					StringBuilder stringBuilder = this._Context;
					str = MethodTree.ProcessFunction(stringBuilder);
				}
				finally
				{
					if (flag)
					{
						TemplateStack.ProcessFunction(obj);
					}
				}
				return str;
			}
		}

		public Callback<string> Lines
		{
			get
			{
				return this._Serializer;
			}
			// Attaching a collection first pushes the text already buffered into it as one entry,
			// with the trailing separator removed when present, so earlier lines are not lost.
			set
			{
				bool flag;
				flag = StreamCollection.ProcessFunction(4696) != 0;
				object obj = null;
				try
				{
					object obj1 = this.DeploymentDictionary;
					obj = obj1;
					ToolbarList.ProcessFunction(obj1, ref flag);
					string str = MethodTree.ProcessFunction(this._Context);
					string str1 = str;
					if (!BuilderLayout.ProcessFunction(str1))
					{
						string str2 = str1;
						string str3 = ToolboxLoader.ProcessFunction(1946);
						if (OutlineHelper.ProcessFunction(str2, str3))
						{
							string str4 = str1;
							string str5 = ControlInfo.ProcessFunction(str4, StreamCollection.ProcessFunction(4700), PaneAttribute.ProcessFunction(str1) - StreamCollection.ProcessFunction(4704));
							str1 = str5;
						}
						DiskService.ProcessFunction(value, str1);
					}
					this._Serializer = value;
				}
				finally
				{
					if (flag)
					{
						TemplateStack.ProcessFunction(obj);
					}
				}
			}
		}

		/// <summary>
		/// Returns the buffered text and starts an empty buffer inside one lock, so no line is lost
		/// or returned twice.
		/// </summary>
		public string Flush()
		{
			bool flag;
			flag = StreamCollection.ProcessFunction(4708) != 0;
			object obj = null;
			string str;
			try
			{
				object obj1 = this.DeploymentDictionary;
				obj = obj1;
				ToolbarList.ProcessFunction(obj1, ref flag);
				StringBuilder stringBuilder = this._Context;
				str = MethodTree.ProcessFunction(stringBuilder);
				this._Context = ViewType.ProcessFunction();
			}
			finally
			{
				if (flag)
				{
					TemplateStack.ProcessFunction(obj);
				}
			}
			return str;
		}

		/// <summary>
		/// The buffer gets the message with a separator appended, while the attached collection
		/// receives the message without it.
		/// </summary>
		public override void QuoteSymbol(string message)
		{
			bool flag;
			flag = StreamCollection.ProcessFunction(4712) != 0;
			object obj = null;
			try
			{
				object obj1 = this.DeploymentDictionary;
				obj = obj1;
				ToolbarList.ProcessFunction(obj1, ref flag);
				StringBuilder buffer = this._Context;
				string str = message;
				string str1 = Registry.ProcessFunction(str, ToolboxLoader.ProcessFunction(1946));
				PackageTree.ProcessFunction(buffer, str1);
				if (this._Serializer != null)
				{
					Callback<string> lines = this._Serializer;
					DiskService.ProcessFunction(lines, message);
				}
			}
			finally
			{
				if (flag)
				{
					TemplateStack.ProcessFunction(obj);
				}
			}
		}

		protected override void ProcessFunction(LogLevel componentserializer, string str, Exception ex)
		{
			ImageOptions options = this;
			LogLevel componentLayout = componentserializer;
			string format = ToolboxLoader.ProcessFunction(1356);
			string str1 = PathManager.ProcessFunction(format, str, System.Convert.ToString(ex));
			options.ProcessFunction(componentLayout, str1);
		}

		protected override void ProcessFunction(LogLevel componentserializer, string str)
		{
			string str1;
			string levelName;
			ImageOptions options = this;
			str1 = ToolboxLoader.ProcessFunction(1214);
			levelName = Logger.HideForm(componentserializer, StreamCollection.ProcessFunction(4716) != 0);
			string str2 = PathManager.ProcessFunction(str1, levelName, str);
			options.QuoteSymbol(str2);
		}
	}
}
