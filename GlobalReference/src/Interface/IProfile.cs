using System;
using System.Collections.Generic;

namespace GlobalReference.Interface
{
    /// <summary>
    /// An INI-style profile whose content is held in Sections, keyed by section name.
    /// </summary>
    public interface IProfile
    {
        /// <summary>
        /// Sections can be read but not replaced, since the property has no setter; callers change
        /// content through the section and entry methods.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        ///  Confirm whether or not the ini file is valid.
        /// </summary>
        bool IsValidIniFile { get; set; }

        /// <summary>
        /// All the data are collected into the Sections.
        /// </summary>
        Dictionary<string, Section> Sections { get; }

        /// <summary>
        /// Use the function to refresh the reading all content.
        /// </summary>
        bool Read();

        /// <summary>
        /// Use the function to refresh the writting all content.
        /// </summary>
        bool Write();

        /// <summary>
        /// Refresh a single ini file.
        /// </summary>
        /// <returns>Refresh state.</returns>
        bool Refresh();

        /// <summary>
        /// Add a new section.
        /// </summary>
        /// <param name="Section"></param>
        /// <returns>Successfully added result.</returns>
        bool AddSection(string Section);

        /// <summary>
        /// Remove the section.
        /// </summary>
        /// <param name="Section"></param>
        /// <returns>Successfully removed result.</returns>
        bool RemoveSection(string Section);

        /// <summary>
        /// Rename the section.
        /// </summary>
        /// <param name="OldSection"></param>
        /// <param name="NewSection"></param>
        void RenameSection(string OldSection, string NewSection);

        /// <summary>
        /// Get specific section.
        /// </summary>
        /// <param name="Section"></param>
        /// <returns>Get back section</returns>
        Section GetSection(string Section);

        /// <summary>
        /// Remove a section which is equal to the key argument.
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <returns></returns>
        bool RemoveEntry(string Section, string Key);

        /// <summary>
        /// Support to get some sppecific types.
        /// </summary>
        /// <param name="Section">Esach section info may contain different key and value.</param>
        /// <param name="Key">Details of key info.</param>
        /// <param name="Default">Default of definition</param>
        /// <returns>Return the key and value</returns>
        string GetValue(string Section, string Key, string Default);

        /// <summary>
        /// Support to get some sppecific types.
        /// </summary>
        /// <param name="Section">Esach section info may contain different key and value.</param>
        /// <param name="Key">Details of key info.</param>
        /// <param name="Default">Default of definition</param>
        /// <returns>Return the key and value</returns>
        int GetValue(string Section, string Key, int Default);

        /// <summary>
        /// Support to get some sppecific types.
        /// </summary>
        /// <param name="Section">Esach section info may contain different key and value.</param>
        /// <param name="Key">Details of key info.</param>
        /// <param name="Default">Default of definition</param>
        /// <returns>Return the key and value</returns>
        long GetValue(string Section, string Key, long Default);

        /// <summary>
        /// Support to get some sppecific types.
        /// </summary>
        /// <param name="Section">Esach section info may contain different key and value.</param>
        /// <param name="Key">Details of key info.</param>
        /// <param name="Default">Default of definition</param>
        /// <returns>Return the key and value</returns>
        byte GetValue(string Section, string Key, byte Default);

        /// <summary>
        /// Support to get some sppecific types.
        /// </summary>
        /// <param name="Section">Esach section info may contain different key and value.</param>
        /// <param name="Key">Details of key info.</param>
        /// <param name="Default">Default of definition</param>
        /// <returns>Return the key and value</returns>
        decimal GetValue(string Section, string Key, decimal Default);

        /// <summary>
        /// Support to get some sppecific types.
        /// </summary>
        /// <param name="Section">Esach section info may contain different key and value.</param>
        /// <param name="Key">Details of key info.</param>
        /// <param name="Default">Default of definition</param>
        /// <returns>Return the key and value</returns>
        double GetValue(string Section, string Key, double Default);

        /// <summary>
        /// Support to get some sppecific types.
        /// </summary>
        /// <param name="Section">Esach section info may contain different key and value.</param>
        /// <param name="Key">Details of key info.</param>
        /// <param name="Default">Default of definition</param>
        /// <returns>Return the key and value</returns>
        UInt64 GetValue(string Section, string Key, UInt64 Default);

        /// <summary>
        /// Support to set some sppecific types.
        /// </summary>
        /// <param name="Section">Esach section info may contain different key and value.</param>
        /// <param name="Key">Details of key info.</param>
        /// <param name="Default">Default of definition</param>
        void SetValue(string Section, string Key, string Value);

        /// <summary>
        /// Support to set some sppecific types.
        /// </summary>
        /// <param name="Section">Esach section info may contain different key and value.</param>
        /// <param name="Key">Details of key info.</param>
        /// <param name="Default">Default of definition</param>
        void SetValue(string Section, string Key, int Value);

        /// <summary>
        /// Support to set some sppecific types.
        /// </summary>
        /// <param name="Section">Esach section info may contain different key and value.</param>
        /// <param name="Key">Details of key info.</param>
        /// <param name="Default">Default of definition</param>
        void SetValue(string Section, string Key, long Value);

        /// <summary>
        /// Support to set some sppecific types.
        /// </summary>
        /// <param name="Section">Esach section info may contain different key and value.</param>
        /// <param name="Key">Details of key info.</param>
        /// <param name="Default">Default of definition</param>
        void SetValue(string Section, string Key, byte Value);

        /// <summary>
        /// Support to set some sppecific types.
        /// </summary>
        /// <param name="Section">Esach section info may contain different key and value.</param>
        /// <param name="Key">Details of key info.</param>
        /// <param name="Default">Default of definition</param>
        void SetValue(string Section, string Key, decimal Value);

        /// <summary>
        /// Support to set some sppecific types.
        /// </summary>
        /// <param name="Section">Esach section info may contain different key and value.</param>
        /// <param name="Key">Details of key info.</param>
        /// <param name="Default">Default of definition</param>
        void SetValue(string Section, string Key, double Value);

        /// <summary>
        /// Support to set some sppecific types.
        /// </summary>
        /// <param name="Section">Esach section info may contain different key and value.</param>
        /// <param name="Key">Details of key info.</param>
        /// <param name="Default">Default of definition</param>
        void SetValue(string Section, string Key, UInt64 Default);
    }
}
