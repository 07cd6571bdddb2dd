using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using iTextSharp.text.pdf;

namespace iTextSharp.text.error_messages {
/// <summary>
/// Resolves message keys against the language chosen by SetLanguage or SetMessages, falling back to
/// the English table.
/// </summary>
public class MessageLocalization {
  
  static private Dictionary<string,string> defaultMessages;
  
  /// <summary>
  /// Any failure loading the English table leaves an empty dictionary, so GetMessage never looks up
  /// in a null dictionary.
  /// </summary>
  static MessageLocalization() {
    defaultMessages = new Dictionary<string,string>();
    try {
      defaultMessages = (Dictionary<string, string>)GetMessages("en", null);
    }
    catch 
    {
    }
    if (defaultMessages == null) {
      defaultMessages = new Dictionary<string, string>();  
    }
  }

  private MessageLocalization() {}
  static private Dictionary<string,string> langMessages;
  /** Translates a message.
   * @param key the key for the message in the resource file
   * @return the translated message
   */ 
  static public string GetMessage(string key) {
    Dictionary<string,string> m;
    string value;
    m = langMessages;
    if (m != null) {
      // TryGetValue sets value to null on a miss, so the null check falls through to the English
      // table.
      m.TryGetValue(key, out value);
      
      if (value != null)
	return value;
    }
    m = defaultMessages;
    m.TryGetValue(key, out value);
    if (value != null)
        
      return value;
    // A missing key yields this text instead of an exception.
    return "No message found for "+key;
  }
  /** Translates a message and format it with MessageFormat.
   * @param key the key for the message in the resource file
   * @return the translated message
   */ 
  static public string GetComposedMessage(string key) {
    return GetComposedMessage(key, null, null);
  }
  /** Translates a message and format it with MessageFormat.
   * @param key the key for the message in the resource file
   * @param p1 the value to replace {0} in the message
   * @return the translated message
   */ 
  static public string GetComposedMessage(string key, Object p1) {
    return GetComposedMessage(key, p1, null);
  }
  /** Translates a message and format it with MessageFormat.
   * @param key the key for the message in the resource file
   * @param p1 the value to replace {0} in the message
   * @param p2 the value to replace {1} in the message
   * @return the translated message
   */ 
  public static String GetComposedMessage(string key, Object p1, Object p2) {
    return GetComposedMessage(key, p1, p2, null, null);
  }
  /** Translates a message and format it with MessageFormat.
   * @param key the key for the message in the resource file
   * @param p1 the value to replace {0} in the message
   * @param p2 the value to replace {1} in the message
   * @param p3 the value to replace {2} in the message
   * @return the translated message
   */ 
  public static String GetComposedMessage(string key, Object p1, Object p2, Object p3) {
    return GetComposedMessage(key, p1, p2, p3, null);
  }
  /** Translates a message and format it with MessageFormat.
   * @param key the key for the message in the resource file
   * @param p1 the value to replace {0} in the message
   * @param p2 the value to replace {1} in the message
   * @param p3 the value to replace {2} in the message
   * @param p4 the value to replace {3} in the message
   * @return the translated message
   */ 
  public static String GetComposedMessage(string key, Object p1, Object p2, Object p3, Object p4) 
  {
      // Only non-null arguments are substituted; a null leaves its "{n}" placeholder in the
      // message as written.
      string msg = GetMessage(key);
      if (p1 != null)
          msg = msg.Replace("{0}", p1.ToString());
      if (p2 != null)
          msg = msg.Replace("{1}", p2.ToString());
      if (p3 != null)
          msg = msg.Replace("{2}", p3.ToString());
      if (p4 != null)
          msg = msg.Replace("{3}", p4.ToString());
      return msg;
  }

  /// <summary>
  /// On false the language set earlier stays in effect.
  /// </summary>
  static public bool SetLanguage(string language, string country) {
    Dictionary<string,string> lang = GetMessages(language, country);
    if (lang == null) 
        return false;
    langMessages = lang;
    
    return true;
  }
  /// <summary>
  /// Replaces the language table with lines read from r, without validation.
  /// </summary>
  static public void SetMessages(TextReader r) {
    langMessages = ReadLines(r);
  }
  
  /// <summary>
  /// Tries "language_country.lng" first, then "language.lng"; returns null when neither resource
  /// exists.
  /// </summary>
  private static Dictionary<string,string> GetMessages(string language, string country) {
    if (language == null) 
      throw new ArgumentException("The language cannot be null.");

    Stream stream = null;

    try {
      string file;
      if (country != null)
	file = language + "_" + country + ".lng";
      else
	file = language + ".lng";

      stream = BaseFont.GetResourceStream(Resources2.StringTable.Get(245226) + file);
      if (stream != null)
	return ReadLanguageStream(stream);

      // With no country, the file already tried was "language.lng", so there is nothing further to
      // try.
      if (country == null) {
	    return null;
      }

      file = language + ".lng";
      stream = BaseFont.GetResourceStream(Resources2.StringTable.Get(245226) + file);
      if (stream != null)	
        return ReadLanguageStream(stream);

      return null;
    }
    finally {
      try {stream.Close();}catch {}
    }   
  }
  
  private static Dictionary<string,string> ReadLanguageStream(Stream stream) 
  {
    return (ReadLines(new StreamReader(stream, Encoding.UTF8)));
  }
  
  /// <summary>
  /// Each "key=value" line sets one entry; lines without '=' and keys starting with '#' are
  /// skipped. The key is trimmed but the value is not, and a repeated key keeps its last value.
  /// </summary>
  private static Dictionary<string,string> ReadLines(TextReader r) 
  {
    Dictionary<string,string> result = new Dictionary<string,string>();
    string line;
    while ((line = r.ReadLine()) != null) {
      int idx = line.IndexOf('=');
      if (idx >= 0) 
      {
        string key = line.Substring(0, idx).Trim();
	    if (!key.StartsWith("#")) 
	    {
	      result[key] = line.Substring(idx + 1);
        }
      }
    }
    return result;
  }
}
}
