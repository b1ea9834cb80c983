/*
 * Base class for non-web NUnit fixtures with the same configuration-driven lifecycle as
 * AspTestBaseObject: fixture setup calls Application.startInit with the configured path and
 * fixture teardown calls Application.destroy, both skipped when StringUtil.isNullOrZeroLength
 * returns true for the path.
 */
using NUnit.Framework;

using com.dratetor.server;
using com.dratetor.util;

namespace com.dratetor.test
{
  /// <summary>
  /// NUnitテストのベースクラスです。
  /// </summary>
  [TestFixture]
  public abstract class TestBaseObject : BaseObject
  {
    /// <summary>
    /// コンフィグファイルパス
    /// </summary>
    protected string ConfigFilePath
    {
      get
      {
        return this.mtConfigFilePath;
      }

      set
      {
        mtConfigFilePath = value;
      }
    }
    /// <summary>
    /// コンフィグファイルパス
    /// </summary>
    private string mtConfigFilePath = "";

    /// <summary>
    /// デフォルトコンストラクタ
    /// </summary>
    public TestBaseObject()
    {

    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="configFilePath">コンフィグファイルパス</param>
    public TestBaseObject(string configFilePath)
    {
      mtConfigFilePath = configFilePath;
    }

    /// <summary>
    /// NUnit初期化処理です。
    /// コンフィグファイルパスを使用しApplication.startInitを呼び出します。
    /// Application.startInitを直接指定する場合は、
    /// コンストラクタで初期化して下さい。
    /// </summary>
    [TestFixtureSetUp]
    protected void initFixtureSetUp()
    {
      // The path must be set through the constructor or ConfigFilePath before this runs; the
      // default empty string means no application start-up.
      if (!StringUtil.isNullOrZeroLength(mtConfigFilePath))
      {
        Application.startInit(mtConfigFilePath);
      }
    }

    /// <summary>
    /// NUnit終了処理です。
    /// コンフィグファイルパスを使用しApplication.destroyを呼び出します。
    /// Application.destroyを直接指定する場合は、
    /// コンストラクタで初期化して下さい。
    /// </summary>
    [TestFixtureTearDown]
    public void destroyFixtureTearDown()
    {
      if (!StringUtil.isNullOrZeroLength(mtConfigFilePath))
      {
        Application.destroy();
      }
    }
  }
}
