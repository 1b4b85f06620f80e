using System;
using System.Windows.Forms;
using System.Configuration;
using System.Configuration.Provider;
using System.Runtime.CompilerServices;

namespace Auction.Properties
{
	[System.Runtime.CompilerServices.CompilerGenerated]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance;
		public static Settings Default
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return defaultInstance;
			}
		}
		#region Инициализация

		static Settings()
		{
			f.ax.bgz();
			Initialize();
			defaultInstance = ((global::Auction.Properties.Settings)(global::System.Configuration.SettingsBase.Synchronized(new global::Auction.Properties.Settings())));
		}

		public Settings()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void Initialize(Object c)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Boolean IsEnabled()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Boolean IsActive()
		{
			return true;
		}
		#endregion
	}
}
