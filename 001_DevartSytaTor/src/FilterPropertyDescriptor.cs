/*
 * Pairs a filter property value with the text shown for it.
 */
using System.ComponentModel;
using Devart.SytaTor;

namespace Devart.SytaTor  
{
  public class FilterPropertyDescriptor
  {
    public DbObjectFilterProperties Property { get; set; }
    public string DisplayName { get; set; }
  }
}
