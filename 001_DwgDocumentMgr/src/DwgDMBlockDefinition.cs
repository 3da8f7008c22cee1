using System;
using mgds;
using stdole;

namespace DwgDocumentMgr
{
    internal class DwgDMBlockDefinition : DwgDMSymbolTableRecord, 
        IDwgDMBlockDefinition
    {
        #region IDwgDMBlockDefinition Members

        public virtual IPicture GetThumbnail()
        {
            DwgDMImageGenerator imageGenerator = null;
            IPicture val;

            using (imageGenerator = new DwgDMImageGenerator())
            {
                imageGenerator.AddObject(this);
                // The thumbnail is 96 by 72, a 4:3 picture. It is produced before the using block
                // disposes the generator.
                val = imageGenerator.GenerateImage(96, 72);
            }

            GC.KeepAlive(this);

            return val;
        }

        #endregion
    }
}
