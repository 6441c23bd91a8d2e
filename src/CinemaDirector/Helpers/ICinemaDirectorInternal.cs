namespace CinemaDirector.Helpers
{
	/// <summary>
	/// The editor and runtime revert modes are set separately. CacheState must be called before
	/// playback changes the object, or the saved state will already hold the changed values.
	/// </summary>
	internal interface IRevertable
	{
        /// <summary>
        /// Gets or sets the revert mode.
        /// </summary>
        /// <value>The revert mode for editor use.</value>
        /// <remarks></remarks>
        RevertMode EditorRevertMode { get; set; }
		/// <summary>
		/// Gets or sets the revert mode.
		/// </summary>
		/// <value>The revert mode for runtime use.</value>
		/// <remarks></remarks>
		RevertMode RuntimeRevertMode { get; set; }

		/// <summary>
		/// Cache the current state of the object (as best it can, and needs)
		/// </summary>
		/// <returns>A serializable revert info object that will be used to retore the last cached state.</returns>
		/// <remarks></remarks>
		RevertInfo[] CacheState();
	}

	/// <summary>
	/// Bake writes an item's final effect straight onto its target without playing it through.
	/// </summary>
	internal interface IBakeable
	{
        /// <summary>
        /// Bakes  the described cutscene item to its target object. EG: PLAY ANIMATION would bake the animation onto the final frame.
        /// </summary>
        /// <remarks></remarks>
        void Bake();
	}
}
