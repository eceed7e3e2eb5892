using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.RwImageCombos
{
//==============
// CachedImageList
//
// Provides fast, memory safe access to an image list (Especially one with LARGE images).
//
// Creation: 
// - pass in a valid imageList when you create the instance 
//
// Notes:
// - This class does absolutely no error checking so make sure you know what you're doing with it!. 
// - Don't forget to call the Dispose method to properly clean up all resources

public class CachedImageList : IDisposable 
{

    /// <summary>
    /// Two separate caches, so an image fetched by index and the same image fetched by key are each
    /// pulled from the image list once and stored twice.
    /// </summary>
    private Dictionary<int, Image> CacheInt = null; 
    private Dictionary<string, Image> CacheString = null;

    public readonly System.Windows.Forms.ImageList ImageList;

    public CachedImageList(System.Windows.Forms.ImageList imageList) 
    {
        ImageList = imageList;
        CacheInt = new Dictionary<int, System.Drawing.Image>(); 
        CacheString = new Dictionary<string, System.Drawing.Image>(); 
    }
    
    /// <summary>
    /// Only drops the cache references; the cached images and the image list are not disposed here.
    /// Any indexer or RemoveFromCache call after this throws because the dictionaries are null.
    /// </summary>
    public void Dispose() 
    {
        if (CacheInt != null) 
        {
            CacheInt.Clear(); CacheInt = null; 
        }
        if (CacheString != null) 
        {
            CacheString.Clear(); CacheString = null; 
        }
    }

    /// <summary>
    /// Lets the next read of this index fetch a fresh image from the image list, for example after
    /// that slot was replaced.
    /// </summary>
    public void RemoveFromCache(int index) 
    { 
        if (CacheInt.ContainsKey(index)) {CacheInt.Remove(index);}
    }
    
    public void RemoveFromCache(string key) 
    { 
        if (CacheString.ContainsKey(key)) { CacheString.Remove(key);}
    }

    /// <summary>
    /// The first read of an index copies the image out of the image list and keeps it; later reads
    /// return that same cached object.
    /// </summary>
    public Image this[int index]
    {
        get
        {
            if (CacheInt.ContainsKey(index)) { return CacheInt[index];}
                            
            // On OutOfMemoryException, forces a collection and yields once, then retries a single
            // time. A second failure propagates, and nothing is cached.
            Image MyImage; try {MyImage = ImageList.Images[index]; }
                catch(System.OutOfMemoryException) 
                {
                    GC.Collect(); System.Threading.Thread.Sleep(0); MyImage = ImageList.Images[index];
                }
            // Add runs only on a cache miss, so it cannot hit a duplicate key here.
            CacheInt.Add(index, MyImage);return MyImage;
        }
    }
    
    /// <summary>
    /// Checks the image list itself, not the cache, so it reflects keys that have not been fetched
    /// yet.
    /// </summary>
    public bool ContainsKey(string index)
    {
            return ImageList.Images.ContainsKey(index);
    }


    public int Count
    { 
        get { return ImageList.Images.Count; }
    }


    public Size ImageSize
    {
        get { return ImageList.ImageSize; }
    }


    /// <summary>
    /// Same cache-on-first-read and single-retry behaviour as the int indexer, keyed by string.
    /// </summary>
    public Image this[string index]
    {
        get
        {
            if (CacheString.ContainsKey(index)) { return CacheString[index]; }
            Image MyImage;try { MyImage = ImageList.Images[index]; }
                catch(System.OutOfMemoryException) 
                {
                    GC.Collect(); System.Threading.Thread.Sleep(0); MyImage = ImageList.Images[index]; 
                }
            
            CacheString.Add(index, MyImage); return MyImage;
        }
    }

}
}
