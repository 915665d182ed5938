/*
 * Collects error items in arrival order and hands them back one at a time, dropping any item whose
 * rendered text was already recorded.
 */
using System.Collections.Generic;

namespace Vector.DaVinci.A2L.ErrorHandling
{
  public sealed class ErrorRecord
  {
    private Queue<ErrorRecordItem> m_items;

    private Dictionary<string, bool> messageCache;

    public ErrorRecord()
    {
      m_items = new Queue<ErrorRecordItem>();
      messageCache = new Dictionary<string, bool>();
    }

    public void AddItem(ErrorRecordItem item)
    {
      if (item == null)
      { 
          return; 
      }

      // Duplicates are found by full rendered text, so items sharing an id but differing in
      // context are both kept, and since NextItem never clears the cache, a text once seen stays
      // blocked.
      if (messageCache.ContainsKey(item.ToString()))
      {
        return;
      }

      m_items.Enqueue(item);
      messageCache.Add(item.ToString(), true);
    }

    public ErrorRecordItem NextItem()
    {
      if (m_items.Count > 0)
      {
        return m_items.Dequeue();
      }

      return new ErrorRecordItem(ErrorId.eUndefined, ErrorSeverityEnum.eNothing, null);
    }

    public int NumberOfItems
    {
      get { return m_items.Count; }
    }
  }
}
