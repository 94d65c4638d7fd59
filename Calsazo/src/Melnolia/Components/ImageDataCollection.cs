using System.Collections.Generic;
using System.Drawing;

namespace Calsazo.Melnolia.Components
{
    /// <summary>
    /// Images kept by name.
    /// </summary>
    public class ImageDataCollection : Dictionary<string, Image>
    {
    }
}
