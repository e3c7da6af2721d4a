/*
 * Describes a cloneable syntax region with search criteria, start, end, display start and position
 * points, and a test for whether a point lies inside it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Devart.SytaTor.SqlComplete
{
  public interface ISyntaxContext : ICloneable
  {
    List<CriteriaInfo> SearchCriteria { get; }
    
    Point DisplayStart { get; }
    
    Point Start { get; }
    
    Point End { get; }
    
    Point Position { get; }

    bool Contains(Point position);
  }
}
