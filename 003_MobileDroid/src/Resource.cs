/*
 * Adds a private constructor to the partial Styleable class, so it cannot be instantiated.
 */
#pragma warning disable 1591

namespace Mobile.Droid
{
	public partial class Resource
	{
		public partial class Styleable
		{
			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
