using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Yoyo_Hand_ver1;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Yoyo_Hand_ver1.Tests
{
    // Runs the game as its run loop does, one frame at a time: SDL's events are pumped, then the
    // game ticks once. Keys go into the list that SDL's key events fill and Keyboard reads; the
    // mouse is moved and pressed on the X server (Xvfb) with xdotool. Saves go to a fresh home.
    sealed class Play : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        public readonly Game1 Game = new Game1();
        readonly object platform;
        readonly MethodInfo pump;
        readonly List<Keys> keys;
        public readonly string Home = Path.Combine(Path.GetTempPath(), "yoyo_home_" + Guid.NewGuid().ToString("N"));

        public Play()
        {
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("HOME", Home);
            Game.IsFixedTimeStep = false;
            // As Program's Run does: Initialize, LoadContent, then the first Update and Draw.
            Game.RunOneFrame();
            platform = typeof(Microsoft.Xna.Framework.Game).GetField("Platform", Any).GetValue(Game);
            pump = platform.GetType().GetMethod("SdlRunLoop", Any);
            keys = (List<Keys>)typeof(Keyboard).GetField("_keys", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            keys.Clear();
            Mouse.SetPosition(1, 640);
            Frames(1);
        }

        public void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                pump.Invoke(platform, null);
                Game.Tick();
            }
        }

        public void Hold(Keys key) { if (!keys.Contains(key)) keys.Add(key); }
        public void Release(Keys key) { keys.Remove(key); }

        public void Press(Keys key, int frames)
        {
            Hold(key);
            Frames(frames);
            Release(key);
        }

        public void MouseTo(int x, int y)
        {
            Mouse.SetPosition(x, y);
            Frames(1);
        }

        public void Button(bool down)
        {
            Process.Start("xdotool", down ? "mousedown 1" : "mouseup 1").WaitForExit();
        }

        // A player's click: press, one frame, release, one frame.
        public void Click(int x, int y)
        {
            MouseTo(x, y);
            Button(true);
            Frames(1);
            Button(false);
            Frames(1);
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Game1).GetField(name, Any).GetValue(Game);
        }

        public void Set(string name, object value)
        {
            FieldInfo field = typeof(Game1).GetField(name, Any);
            field.SetValue(Game, field.FieldType.IsEnum ? Enum.Parse(field.FieldType, (string)value) : value);
        }

        public string State { get { return Get<object>("state").ToString(); } }

        public Rectangle Rect(string name) { return Get<Rectangle>(name); }

        public void Dispose()
        {
            keys.Clear();
            Button(false);
            Game.Dispose();
            Directory.Delete(Home, true);
        }
    }
}
