namespace Lorvinix.SermonWriterApi
{
	/// <summary>
	/// Enumerates the different kinds of block.
	/// </summary>
	public enum BlockKind
	{
		/// <summary>
		/// A normal block.
		/// </summary>
		Normal,

		/// <summary>
		/// A heading level 1 block.
		/// </summary>
		Heading1,

		/// <summary>
		/// A heading level 2 block.
		/// </summary>
		Heading2,

		/// <summary>
		/// A heading level 3 block.
		/// </summary>
		Heading3,

		/// <summary>
		/// A heading level 4 block.
		/// </summary>
		Heading4,

		/// <summary>
		/// A heading level 5 block.
		/// </summary>
		Heading5,

		/// <summary>
		/// A bullet block.
		/// </summary>
		Bullet,

		/// <summary>
		/// A number block.
		/// </summary>
		Number,

		/// <summary>
		/// A block quote.
		/// </summary>
		Blockquote,

		/// <summary>
		/// A prompt block.
		/// </summary>
		Prompt,

		/// <summary>
		/// An embedded scripture passage.
		/// </summary>
		Passage,

		/// <summary>
		/// A video clip.
		/// </summary>
		Clipping,

		/// <summary>
		/// An image.
		/// </summary>
		Illustration,
	}
}
