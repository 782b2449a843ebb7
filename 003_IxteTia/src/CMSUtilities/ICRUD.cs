using System.Collections.Generic;

namespace IxteTia.CMSUtilities
{
    /// <summary>
    /// The record operations every service offers; records are keyed by their id as text.
    /// </summary>
    public interface ICRUD<T>
    {
        bool Create(T obj);
        T Retrieve(string key);
        List<T> RetrieveAll();
        bool Update(T obj, string key);
        bool Delete(string key);
    }
}
