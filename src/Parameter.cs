/*
 * Holds one name/value pair that IFrameControl.Render writes into the iframe's query string.
 */
namespace CustomWebControlLib
{
	public class Parameter
	{

          private string name;
          private string value;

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

          public string Value
          {
               get
               {
                    return this.value;
               }
               set
               {
                    // Needs this. because the setter's value keyword hides the field.
                    this.value = value;
               }
          }
	}
}
