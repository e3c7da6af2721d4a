using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Devart.SytaTor.Integration.Interfaces;

namespace Devart.SytaTor.Integration
{
    /// <summary>
    /// One node in a path through the object explorer; each node can have several child paths.
    /// </summary>
    [GuidAttribute("F277CC37-FA2B-40FE-B987-72B8ECA53C4F")]
    [ComVisible(true)]
    public class ExplorerNavigationPath : IExplorerNavigationPath
    {
        private List<IExplorerNavigationPath> children = new List<IExplorerNavigationPath>();

        #region IExplorerNavigationPath Members

        public object PathValue
        {
            get;
            set;
        }

        public string PathType
        {
            get;
            set;
        }

        /// <summary>
        /// Reads and writes the first child; setting it on a node with no children appends instead.
        /// </summary>
        public IExplorerNavigationPath NextPath
        {
            get
            {
                return GetNextPath(0);
            }
            set
            {
                SetNextPath(0, value);
            }
        }

        /// <summary>
        /// Always reports false, and values set to it are discarded.
        /// </summary>
        public bool IsRegexp
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Get count nested pathes
        /// </summary>
        /// <returns>Count nested pathes</returns>
        public int GetPathesCount()
        {
            return children.Count;
        }

        /// <summary>
        /// Get nested path in position <paramref name="index"/>
        /// </summary>
        /// <param name="index">Nested path index</param>
        /// <returns>Nested path</returns>
        public IExplorerNavigationPath GetNextPath(int index)
        {
            // An index past the end returns null instead of throwing; a negative index still
            // throws.
            if (children.Count <= index)
            {
                return null;
            }
            return children[index];
        }

        /// <summary>
        /// Set nested path in position <paramref name="index" /> 
        /// if <paramref name="index" /> is greater than pathes count - then add it to end
        /// </summary>
        /// <param name="index">Nested path index</param>
        /// <param name="nextPath">Nested path</param>
        public void SetNextPath(int index, IExplorerNavigationPath nextPath)
        {
            // An index past the end appends, so the new child lands at Count, not at the index
            // given. For example SetNextPath(5, p) on two children stores p at index 2.
            if (children.Count > index)
            {
                children[index] = nextPath;
            }
            else
            {
                children.Add(nextPath);
            }
        }

        /// <summary>
        /// Add nested path to the end of path list
        /// </summary>
        /// <param name="nextPath">Path oject</param>
        public void AddNextPath(IExplorerNavigationPath nextPath)
        {
            children.Add(nextPath);
        }

        /// <summary>
        /// Remove nested path with index <paramref name="index"/>   
        /// </summary>
        /// <param name="index">Nested path index </param>
        public void RemoveNextPath(int index)
        {
            // An index past the end does nothing; later children shift down one place.
            if (children.Count > index)
            {
                children.RemoveAt(index);
            }
        }
        #endregion

    }
}
