/*
 * Internal contracts that map data form item bindable properties onto typed editor setters. The
 * generic interface registers single mappings or groups of IMapping objects built by
 * CreateMapping, and the base interface exposes MapProperties.
 */
using System;

namespace DevExpress.XamarinForms.DataForm.Internal {
    interface IDataFormPropertyMapper {
        void MapProperties();
    }

    interface IDataFormPropertyMapper<TEditor> : IDataFormPropertyMapper{
        void RegisterMapping<TPropertyType>(Xamarin.Forms.BindableProperty itemProperty, Action<TEditor, TPropertyType> editorSetter);
        /// <summary>
        /// Takes prebuilt IMapping instances, such as those returned by CreateMapping.
        /// </summary>
        void RegisterMultiMapping<TPropertyType>(params IMapping[] mappings);
        IMapping CreateMapping<TPropertyType>(Xamarin.Forms.BindableProperty itemProperty, Action<TEditor, TPropertyType> editorSetter);
    }
}
