namespace com.dratetor
{
	/// <summary>
	/// ClassTemplate 的摘要描述。
	/// </summary>
	class ClassTemplate
	{
		/// <summary>
		/// The constructor and sample() have empty bodies, so creating or calling this does
		/// nothing.
		/// </summary>
		public ClassTemplate()
		{
		}
		public void sample()
		{
		}	
	}
}
