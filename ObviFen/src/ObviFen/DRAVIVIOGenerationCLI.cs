/*
 * Wraps a pointer to a native generation object and forwards its queries and updates to
 * NativeMethods, passing that pointer first. While the pointer is null, as it is after
 * construction, getters return an empty string, an empty array or an empty dictionary, and setters
 * and calculateVarValues do nothing. Settings go through setSetting as invariant-culture text, and
 * getBool reads them back by exact text match. Template data is keyed by a descriptor string: the
 * available template names and their defaults, the project's stored key-value pairs, the chosen
 * name and the save paths, all written together through setTemplateData.
 */
namespace ObviFen
{
	public class DRAVIVIOGenerationCLI
	{
		/// <summary>
		/// Protected, so derived classes can assign it; no method in this class sets it to anything
		/// but null.
		/// </summary>
		protected unsafe WCVTGeneration* _pwGeneration;

		public unsafe WCVTGeneration* getWrapperGeneration()
        {
            return _pwGeneration;
        }

                public unsafe void calculateVarValues()
        {
            // Without a native object the call is skipped silently, so the variable values stay
            // unavailable.
            if (_pwGeneration != null)
            {
                NativeMethods.CalculateVarValues(_pwGeneration);
            }
        }

        /// <summary>
        /// The platform's name: "Darknet" or "File".
        /// </summary>
        public unsafe string getName()
        {
            // An empty result cannot be told apart from a native object whose name is empty.
            return _pwGeneration != null ? NativeMethods.GenerationGetName(_pwGeneration) : "";
        }

        // The settings are stored under the names of their getters without "get".
        protected unsafe string getSetting(string Key)
        {
            return _pwGeneration != null ? NativeMethods.GenerationGetSetting(_pwGeneration, Key) : "";
        }

        protected unsafe void setSetting(string Key, object Value)
        {
            if (_pwGeneration != null)
            {
                // Converting with the invariant culture makes the stored text independent of the
                // locale: a bool true is stored as "True" and 1.5 as "1.5", and a null Value
                // becomes an empty string.
                NativeMethods.GenerationSetSetting(_pwGeneration, Key, System.Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        protected bool getBool(string Key)
        {
            // The match is exact and case-sensitive, so it accepts the "True" that setSetting
            // writes for a bool, while "true", an empty string or an unknown key reads as false.
            return getSetting(Key) == "True";
        }

        /// <summary>
        /// The templates of a descriptor in the platforms folder.
        /// </summary>
        public unsafe string[] getAvailableTemplateNames(string Descriptor)
        {
            // Each call without a native object returns a new empty array, so the result is never
            // null.
            return _pwGeneration != null ? NativeMethods.GenerationGetAvailableTemplateNames(_pwGeneration, Descriptor) : new string[0];
        }

        /// <summary>
        /// The keys of a template with their default values.
        /// </summary>
        public unsafe System.Collections.Generic.Dictionary<string, string> getTemplateDataDefault(string Descriptor, string TemplateName)
        {
            // The fallback dictionary is new on every call, so changing it affects nothing stored.
            return _pwGeneration != null ? NativeMethods.GenerationGetTemplateDataDefault(_pwGeneration, Descriptor, TemplateName) : new System.Collections.Generic.Dictionary<string, string>();
        }

        public unsafe string getDefaultValueForKey(string Descriptor, string TemplateName, string Key)
        {
            return _pwGeneration != null ? NativeMethods.GenerationGetDefaultValueForKey(_pwGeneration, Descriptor, TemplateName, Key) : "";
        }

        /// <summary>
        /// The project's values of the descriptor's template; empty until they are changed.
        /// </summary>
        public unsafe System.Collections.Generic.Dictionary<string, string> getTemplateKaV(string Descriptor)
        {
            return _pwGeneration != null ? NativeMethods.GenerationGetTemplateKaV(_pwGeneration, Descriptor) : new System.Collections.Generic.Dictionary<string, string>();
        }

        public unsafe string getTemplateName(string Descriptor)
        {
            return _pwGeneration != null ? NativeMethods.GenerationGetTemplateName(_pwGeneration, Descriptor) : "";
        }

        public unsafe string getTemplateSavePath(string Descriptor)
        {
            return _pwGeneration != null ? NativeMethods.GenerationGetTemplateSavePath(_pwGeneration, Descriptor) : "";
        }

        /// <summary>
        /// The path the descriptor's template is written to by default.
        /// </summary>
        public unsafe string getTemplateDefaultSavePath(string Descriptor)
        {
            return _pwGeneration != null ? NativeMethods.GenerationGetTemplateDefaultSavePath(_pwGeneration, Descriptor) : "";
        }

        /// <summary>
        /// Descriptor, template name, key-value pairs and save path are sent in one call; without a
        /// native object all of them are dropped.
        /// </summary>
        public unsafe void setTemplateData(string Descriptor, string TemplateName, System.Collections.Generic.Dictionary<string, string> KeyValues, string SavePath)
        {
            if (_pwGeneration != null)
            {
                NativeMethods.GenerationSetTemplateData(_pwGeneration, Descriptor, TemplateName, KeyValues, SavePath);
            }
        }

        /// <summary>
        /// The variables that template values may hold; their values come from calculateVarValues.
        /// </summary>
        public unsafe string[] getAvailableVars()
        {
            // Variable names come from the native side; with no native object the list is empty
            // and getValueForVar returns an empty string for every name.
            return _pwGeneration != null ? NativeMethods.GenerationGetAvailableVars(_pwGeneration) : new string[0];
        }

        public unsafe string getValueForVar(string Var)
        {
            return _pwGeneration != null ? NativeMethods.GenerationGetValueForVar(_pwGeneration, Var) : "";
        }

        public unsafe DRAVIVIOGenerationCLI() : base()
        {
            _pwGeneration = null;
        }
    }
}
