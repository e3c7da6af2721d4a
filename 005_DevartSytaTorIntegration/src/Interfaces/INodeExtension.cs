using System.Collections.Generic;
using System.Drawing;

namespace Devart.SytaTor.Integration.Interfaces
{
    /// <summary>
    /// Provide extension for some ssms treenode
    /// </summary>
    public interface INodeExtension
    {
        /// <summary>
        /// String identifier of ssms node extension
        /// </summary>
        string Urn { get; set; }

        /// <summary>
        /// Image of node extension
        /// </summary>
        Image Image { get; set; }

        /// <summary>
        /// Tooltip of the node extension
        /// </summary>
        string Tooltip { get; set; }
        
        /// <summary>
        /// Path of the node
        /// </summary>
        Queue<string> Path { get; set; }
    }
}
