using System;
using System.Collections.Generic;
using stdole;

namespace DwgDocumentMgr
{
    /// <summary>
    /// Collects the objects to draw and hands them to the renderer.
    /// </summary>
    internal class DwgDMImageGenerator : IDwgDMImageGenerator, IDisposable
    {
        private readonly List<object> objects = new List<object>();

        public virtual bool AddObject(IDwgDMObject @object)
        {
            if (@object == null)
                return false;
            this.objects.Add(@object);
            return true;
        }

        public virtual IPicture GenerateImage(int Width, int Height)
        {
            IPicture val = DwgRenderer.Renderer.RenderPicture(this.objects, Width, Height);
            GC.KeepAlive(this);
            return val;
        }

        /// <summary>
        /// The renderer is given no camera: its stand-in draws nothing, whatever the view.
        /// </summary>
        public virtual IPicture GenerateImage2(int Width, int Height, IDwgDMPoint Position, IDwgDMPoint Target, IDwgDMVector UpVector, double FieldWidth, double FieldHeight, DwgDMProjection Projection)
        {
            return this.GenerateImage(Width, Height);
        }

        public virtual void Dispose()
        {
            this.objects.Clear();
            GC.SuppressFinalize(this);
        }
    }
}
