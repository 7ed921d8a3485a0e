namespace WindowsFormsApplication1
{
	/// <summary>
	/// A display text paired with a value, for list controls bound with DisplayMember "Text"
	/// and ValueMember "Value".
	/// </summary>
	public class Var<T1, T2>
	{
		public Var(T1 text, T2 value)
		{
			this.Text = text;
			this.Value = value;
		}

		public T1 Text { get; private set; }

		public T2 Value { get; private set; }
	}
}
