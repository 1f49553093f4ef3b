using System;
using System.IO;
using System.Reflection;
using Xunit;

// Windows Forms under Mono wants one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TaskFacade.Tests
{
    /// <summary>
    /// Reaches the private controls and handlers of the forms, as the designer wires them.
    /// </summary>
    static class Reflect
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        public static void Call(object target, string method, EventArgs e = null)
        {
            target.GetType().GetMethod(method, Any).Invoke(target, new object[] { null, e ?? EventArgs.Empty });
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "TaskFacade.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static void SaveImage(string folder, string name, int width, int height)
        {
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(width, height))
            {
                bmp.Save(Path.Combine(folder, name), System.Drawing.Imaging.ImageFormat.Png);
            }
        }
    }
}
