/*
 * Holds a study's name, its output names and its parameter name/value pairs, checked once in the
 * constructor and then exposed through read-only properties.
 */
using System;
using System.Collections.Generic;

namespace NordeTia
{
    class StudySettings
    {
        string m_studyName;
        KeyValuePair<string, string>[] m_params;
        string[] m_outputs;

        /// <summary>
        /// Throws ArgumentException on an empty name or an empty outputs array. i_params is not
        /// checked, so it may be empty or null. All arrays are kept by reference, so later changes
        /// by the caller, or through the properties, show up here.
        /// </summary>
        public StudySettings( string i_studyName, string[] i_outputs, KeyValuePair< string, string>[] i_params)
        {
            if (i_studyName.Length == 0)
            {
                throw new ArgumentException("The study name is empty");
            }
            if (i_outputs.Length == 0)
            {
                throw new ArgumentException("The study outputs array is empty");
            }
            m_studyName = i_studyName;
            m_params = i_params;
            m_outputs = i_outputs;
        }

        public KeyValuePair<string, string>[] Parameters
        {
            get { return m_params; }
        }

        public string[] Outputs
        {
            get { return m_outputs; }
        }

        public string StudyName
        {
            get { return m_studyName; }
        }
    }
}
