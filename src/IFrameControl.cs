/*
 * Renders a web control as a single iframe tag whose src is the Path value followed by a query
 * string built from the Parameters collection. Render walks the collection in order, URL-encodes
 * each name and value into name=value pairs joined by &, and then HTML-attribute-encodes every
 * attribute it writes. Name and _Deleted read and write the same backing field, which also
 * supplies the iframe's name attribute.
 */
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CustomWebControlLib
{
[DefaultProperty("Name"),ToolboxData("<{0}:IFrameControl runat=server></{0}:IFrameControl>")]
	
	public class IFrameControl : WebControl
	{
          [Bindable(true), Category("Appearance"), DefaultValue("")]
          public string _Deleted
		{
			get
				{
					return name;
				}
			set
				{
					name = value;
				}
		}
          [Bindable(true), Category("Misc")]
          public string Name
          {
               get
               {
                    return name;
               }
               set
               {
                    name = value;
               }
          }
          [Bindable(true), Category("Data")]

          public string Path
          {
               get
               {
                    return path;
               }
               set
               {
                    path = value;
               }
          }
          [Bindable(true), Category("Data")]

          public Parameters Parameters
          {
               get
               {
                    return parameters;
               }
               set
               {
                    parameters = value;
               }
          }

		  /// <summary>
		  /// Starts as an empty collection, so a control with no parameters renders src as Path
		  /// alone.
		  /// </summary>
		  private Parameters parameters=new Parameters();

		  string path;
          string name;

          protected override void Render(HtmlTextWriter output)
          {
               // Tracks the position in the loop so that only the last pair is written without a
               // trailing &.
               int counter =0;
               string src=path;
               if (parameters.Count>0)
               {
                    src+="?";
                    foreach (Parameter p in parameters)
                    {
                         // With Path "page.aspx" and pairs a=1 and b="x y", src becomes
                         // "page.aspx?a=1&b=x+y"; a pair added by name only gives "a=" because its
                         // Value is null.
                         if (counter==parameters.Count-1)
                              src+=HttpUtility.UrlEncode(p.Name)+"="+HttpUtility.UrlEncode(p.Value);
                         else
                              src+=HttpUtility.UrlEncode(p.Name)+"="+HttpUtility.UrlEncode(p.Value)+"&";
                         counter++;
                    }
               }
               // The id, width, height, frameborder and class values come from the WebControl base
               // properties.
               output.Write("<iframe id=\""+HttpUtility.HtmlAttributeEncode(ID)+"\" name=\""+HttpUtility.HtmlAttributeEncode(name)+"\" src=\""+HttpUtility.HtmlAttributeEncode(src)+"\" width=\""+HttpUtility.HtmlAttributeEncode(Width.ToString())+"\" height=\""+HttpUtility.HtmlAttributeEncode(Height.ToString())+"\" frameborder=\""+HttpUtility.HtmlAttributeEncode(BorderWidth.ToString())+"\" class=\""+HttpUtility.HtmlAttributeEncode(CssClass)+"\"></iframe>");
          }

	}

}
