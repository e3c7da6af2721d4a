/*
 * Initializes with an add-in and DTE, then creates tool windows from a type, guid, title and
 * image.
 */
using EnvDTE;
using EnvDTE80;
using System;
using System.Drawing;

namespace Devart.SytaTor.Integration.Interfaces
{
    public interface IToolWindowManager
    {
        void Initialize(AddIn addin, DTE2 dte);
        ISsmsToolWindow Create(Type type, string guid, string title, Bitmap image);
    }
}
