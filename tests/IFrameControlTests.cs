/*
 * Tests check the exact markup an IFrameControl writes and how its Parameters collection removes
 * entries. A shared helper renders each frame to a string, and each test compares that string with
 * the expected tag.
 */
using System;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using Xunit;

namespace CustomWebControlLib
{
     public class IFrameControlTests
     {
          /// <summary>
          /// Captures the frame's markup by rendering it through an HtmlTextWriter into an
          /// in-memory StringWriter.
          /// </summary>
          static string Render(IFrameControl frame)
          {
               StringWriter text = new StringWriter();
               frame.RenderControl(new HtmlTextWriter(text));
               return text.ToString();
          }

          [Fact]
          public void RendersEncodedAttributesAndQuery()
          {
               IFrameControl frame = new IFrameControl();
               frame.ID = "f1";
               frame.Name = "a\"b";
               frame.Path = "Content.aspx";
               frame.Width = Unit.Pixel(300);
               frame.Height = Unit.Pixel(200);
               frame.CssClass = "box";
               frame.Parameters.Add("a b");
               frame.Parameters[0].Value = "x&y";
               frame.Parameters.Add("q");
               frame.Parameters[1].Value = "\"";
               // Attribute values are HTML-encoded (a"b becomes a&quot;b), while query pairs are
               // URL-encoded ("a b" becomes a+b, x&y becomes x%26y) and joined by &amp;.
               Assert.Equal("<iframe id=\"f1\" name=\"a&quot;b\" src=\"Content.aspx?a+b=x%26y&amp;q=%22\" width=\"300px\" height=\"200px\" frameborder=\"\" class=\"box\"></iframe>", Render(frame));
          }

          [Fact]
          public void WithoutParametersPathStandsAndDeletedSetsName()
          {
               IFrameControl frame = new IFrameControl();
               frame.Path = "Content.aspx";
               frame._Deleted = "old";
               // With no parameters, src is the bare path; unset ID, size and class still render
               // as empty attributes.
               Assert.Equal("<iframe id=\"\" name=\"old\" src=\"Content.aspx\" width=\"\" height=\"\" frameborder=\"\" class=\"\"></iframe>", Render(frame));
          }

          [Fact]
          public void ParametersRemove()
          {
               Parameters parameters = new Parameters();
               parameters.Add("a");
               parameters[0].Value = "1";
               parameters.Add("a");
               parameters[1].Value = "2";
               parameters.Add("b");
               // After adding a, a, b, index 0 holds "2", so removing by name dropped only the
               // first "a".
               parameters.Remove("a");
               Assert.Equal("2", parameters[0].Value);
               parameters.Remove(1);
               // Remove(1) deleted "b", so a name lookup for it now throws with this message.
               Assert.Equal("Parameter not found.", Assert.Throws<Exception>(() => parameters.Remove("b")).Message);
               Assert.Throws<Exception>(() => parameters.Remove(5));
          }
     }
}
