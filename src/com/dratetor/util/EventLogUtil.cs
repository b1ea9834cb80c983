using System.Diagnostics;
namespace com.dratetor.util
{
  /// <summary>
  /// EventLog操作用ユーティリティ
  /// </summary>
  public class EventLogUtil
  {
    public EventLogUtil()
    {

    }
    /// <summary>
    /// エベントログを書き込みます
    /// </summary>
    /// <param name="message"></param>
    /// <param name="source"></param>
    /// <param name="machinename"></param>
    /// <param name="log"></param>
    /// <param name="eventLogEntryType"></param>
    public static void AddEvent(string message, string source, string machinename, string log, EventLogEntryType eventLogEntryType)
    {
      EventLog eventLog=new EventLog();
      eventLog.Source=source;
      eventLog.MachineName=machinename;
      eventLog.Log=log;
      eventLog.WriteEntry(message,eventLogEntryType);
      eventLog.Close();
    }
    /// <summary>
    /// エベントログを書き込みます
    /// </summary>
    /// <param name="message"></param>
    /// <param name="eventLogEntryType"></param>
    public static void AddEvent(string message, EventLogEntryType eventLogEntryType)
    {
      EventLog eventLog=new EventLog();
      //ソースは「Dratetor」です
      eventLog.Source="Dratetor";
      eventLog.WriteEntry(message,eventLogEntryType);
      eventLog.Close();
    }
    /// <summary>
    /// 書き込み以外のエベントログを削除します
    /// </summary>
    /// <param name="source"></param>
    public static void DelEvent(string source)
    {
      if(EventLog.SourceExists(source))
      {
        string eventlog=EventLog.LogNameFromSourceName(source,".");				
        EventLog.DeleteEventSource(source);
        EventLog.Delete(eventlog);
      }
    }
    /// <summary>
    /// エベントログを取得します
    /// </summary>
    /// <returns></returns>
    public static EventLog[] GetEvents()
    {
      return EventLog.GetEventLogs();
    }
    /// <summary>
    /// エベントログを取得します
    /// </summary>
    /// <param name="machinename"></param>
    /// <returns></returns>
    public static EventLog[] GetEvents(string machinename)
    {
      return EventLog.GetEventLogs(machinename);
    }
  }
}
