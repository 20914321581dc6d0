namespace ObviFen
{
	public class DRAVIVIOGenerationCLI
	{
		protected unsafe WCVTGeneration* _pwGeneration;

		public unsafe WCVTGeneration* getWrapperGeneration()
        {
            return _pwGeneration;
        }

                /// <summary>
                /// Does nothing while no native generation object is attached, so it can be called
                /// before setup.
                /// </summary>
                public unsafe void calculateVarValues()
        {
            if (_pwGeneration != null)
            {
                Module1.CalculateVarValues(_pwGeneration);
            }
        }

        /// <summary>
        /// Starts with no native object; derived classes are expected to assign _pwGeneration.
        /// </summary>
        public unsafe DRAVIVIOGenerationCLI() : base()
        {
            _pwGeneration = null;
        }
    }
}
