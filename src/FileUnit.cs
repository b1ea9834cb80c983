namespace com.dratetor.web.controls.fileupload
{
	/// <summary>
	/// 文件大小单位
	/// </summary>
	public enum FileUnit
	{
		K = 1000,
		M = 1000000,
		G = 1000000000
	}
}
