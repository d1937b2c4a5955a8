// Stand-in for Mono.Android, the Android device's types: only the members the app calls.
using System;
using System.Linq;
using System.Reflection;

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public bool MainLauncher { get; set; }
    }

    public class Activity
    {
        public Views.Window Window { get; } = new Views.Window();

        public int Theme { get; private set; }

        /// <summary>
        /// Only records the id, which Theme returns; on Android, Theme gives a Resources.Theme
        /// object, not an int.
        /// </summary>
        public void SetTheme(int resid) => Theme = resid;

        protected virtual void OnCreate(OS.Bundle savedInstanceState)
        {
        }

        // Starts the launcher activity, as Android does.
        public static Activity Launch(Assembly app)
        {
            var type = app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            var activity = (Activity)Activator.CreateInstance(type);
            activity.OnCreate(null);
            return activity;
        }
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Content.PM
{
    public enum ConfigChanges
    {
        ScreenSize = 1024,
    }
}

namespace Android.Views
{
    [Flags]
    public enum WindowManagerFlags
    {
        DrawsSystemBarBackgrounds = int.MinValue,
    }

    public class Window
    {
        public WindowManagerFlags Flags { get; private set; }
        public Graphics.Color StatusBarColor { get; private set; }

        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;

        /// <summary>
        /// Only stores the colour for reading back; Android also repaints the status bar.
        /// </summary>
        public void SetStatusBarColor(Graphics.Color color) => StatusBarColor = color;
    }
}

namespace Android.Graphics
{
    public record struct Color(byte R, byte G, byte B, byte A)
    {
        public override string ToString() => $"#{R:x2}{G:x2}{B:x2}";
    }
}

namespace Android.Webkit
{
    public class WebView
    {
    }
}
