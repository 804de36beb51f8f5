using System;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using CustomWebControlLib;

/// <summary>
/// Builds a frame from the path and name=value pairs on the command line and writes its tag.
/// </summary>
class Program
{
     static void Main(string[] args)
     {
          IFrameControl frame = new IFrameControl();
          frame.ID = "frame";
          frame.Name = "frame";
          frame.Width = Unit.Pixel(600);
          frame.Height = Unit.Pixel(400);
          frame.Path = args[0];
          for (int i = 1; i < args.Length; i++)
          {
               int equals = args[i].IndexOf('=');
               frame.Parameters.Add(args[i].Substring(0, equals));
               frame.Parameters[i - 1].Value = args[i].Substring(equals + 1);
          }
          StringWriter text = new StringWriter();
          frame.RenderControl(new HtmlTextWriter(text));
          Console.WriteLine(text);
     }
}
