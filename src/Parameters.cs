/*
 * Keeps Parameter objects in insertion order on top of CollectionBase, and that order becomes the
 * order of the query string. Items are added by name only, and they can be removed by position or
 * by name.
 */
using System;
using System.Collections;

namespace CustomWebControlLib
{
	public class Parameters : CollectionBase
	{
          public Parameter this[int index]
          {
               get
               {
                    return (Parameter)(List[index]);
               }
          }
          /// <summary>
          /// Leaves Value null, so the pair renders as "name=" until Value is set.
          /// </summary>
          public void Add(string parameter)
          {
               Parameter p = new Parameter();
               p.Name=parameter;
               List.Add(p);
          }

          public void Remove(int index)
          {
               try
               {
                    List.RemoveAt(index);
               }
               catch (Exception e)
               {
                    // Rethrows any failure, such as an out-of-range index, as a plain Exception
                    // that carries only the original message.
                    throw new Exception(e.Message);
               }
          }
          public void Remove(string parameter)
          {
               int index=-1;
               int counter=0;
               // Stops at the first match, so with names [a, b, a], Remove("a") drops index 0 and
               // leaves [b, a].
               while ((index==-1) && (counter<=List.Count-1))
               {
                    if (this[counter].Name==parameter) index=counter;
                    counter++;
               }
               // A name with no match, which includes any name on an empty list, raises "Parameter
               // not found.".
               if (index!=-1)
               {
                    try
                    {
                         List.Remove(List[index]);
                    }
                    catch (Exception e)
                    {
                         throw new Exception(e.Message);
                    }
               }
               else
                    throw new Exception("Parameter not found.");
          }

	}
}
