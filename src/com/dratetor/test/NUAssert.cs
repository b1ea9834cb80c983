/*
 * Reflection-based assertions that compare a bean's current property values with the copies held
 * in its public KEY field, checking only items its DIRTY flags mark; both public methods go
 * through AssertExe, choosing value equality or reference identity.
 */
using System;
using System.Data;
using System.Reflection;
using NUnit.Framework;

namespace com.dratetor.test
{
  /// <summary>
  /// NUnitの拡張アサートクラス
  /// </summary>
  public class NUAssert : BaseObject
  {
    /// <summary>値比較</summary>
    private const int KB_AreEqual = 1;
    /// <summary>参照比較</summary>
    private const int KB_AreSame = 2;

    /// <summary>
    /// デフォルトコンストラク
    /// </summary>
    public NUAssert()
    {

    }

    /// <summary>
    /// Pairs items by position: the i-th public field of DIRTY goes with the i-th public property
    /// of zobj and of KEY's declared type, so these declarations must line up.
    /// </summary>
    private static void AssertExe(object zobj, int assertKB)
    {
      Type type = zobj.GetType();
      object key = type.GetField("KEY").GetValue(zobj);

      object dirty = key.GetType().GetField("DIRTY").GetValue(key);

      PropertyInfo[] props = type.GetProperties();
      PropertyInfo[] keyProps = type.GetField("KEY").FieldType.GetProperties();
      FieldInfo[] dirtyFields = key.GetType().GetField("DIRTY").FieldType.GetFields();

      for (int i = 0; i < dirtyFields.Length; i++)
      {
        // A flag counts when its text upper-cased is TRUE, so a bool true ("True") matches while
        // false is skipped.
        if (dirtyFields[i].GetValue(dirty).ToString().ToUpper().Equals("TRUE"))
        {
          Object obj1 = props[i].GetValue(zobj, null);
          Object obj2 = keyProps[i].GetValue(key, null);
          
          switch (assertKB)
          {
            case KB_AreEqual:
              // The KEY value is passed as expected and zobj's as actual, with the dirty field's
              // name as the failure message.
              Assert.AreEqual(obj2, obj1, dirtyFields[i].Name);
              break;

            case KB_AreSame:
              Assert.AreSame(obj2, obj1, dirtyFields[i].Name);
              break;

            default:
              System.Console.WriteLine("比較区分があいまいです。[" + assertKB + "]");
              break;
          }
        }
      }
    }

    /// <summary>
    /// Z情報とKEY情報を比較する
    /// </summary>
    /// <param name="zobj">対象となるZのBean</param>
    public static void AreEqualZByKEY(object zobj)
    {
      AssertExe(zobj, KB_AreEqual);
    }

    /// <summary>
    /// Z情報とKEY情報を比較する
    /// </summary>
    /// <param name="zobj">対象となるZのBean</param>
    public static void AreSameZByKEY(object zobj)
    {
      AssertExe(zobj, KB_AreSame);
    }
  }
}
