/*
 * Copies values from a data form item's bindable properties into an editor through setter
 * delegates. Mapper keeps a list of entries, each pairing the property names that trigger it with
 * a Mapping or MultiMapping. MapProperties runs the base mapper and then every entry in
 * registration order. The item's PropertyChanged handler reruns only the entries whose names
 * include the changed property.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm.Internal {
    /// <summary>
    /// Maps a data form item's bindable properties onto an editor. Only values set on the item
    /// are copied, so an editor keeps its own defaults for the rest. The mapper of a base class is
    /// applied first; a later change of a mapped item property is copied again.
    /// </summary>
    static class PropertyMapper {
        /// <summary>
        /// TItem only constrains the item to BindableObject; baseMapper may be null.
        /// </summary>
        public static IDataFormPropertyMapper<TEditor> Create<TItem, TEditor>(TItem item, TEditor editor, IDataFormPropertyMapper baseMapper) where TItem : BindableObject {
            return new Mapper<TEditor>(item, editor, baseMapper);
        }

        class Mapper<TEditor> : IDataFormPropertyMapper<TEditor> {
            readonly BindableObject item;
            readonly TEditor editor;
            readonly IDataFormPropertyMapper baseMapper;
            readonly List<(IEnumerable<string> names, IMapping mapping)> mappings = new List<(IEnumerable<string>, IMapping)>();

            public Mapper(BindableObject item, TEditor editor, IDataFormPropertyMapper baseMapper) {
                this.item = item;
                this.editor = editor;
                this.baseMapper = baseMapper;
                // When a mapped property is cleared, IsSet turns false, so the editor keeps the
                // value it was given last.
                item.PropertyChanged += (s, e) => {
                    foreach(var entry in mappings)
                        if(((ICollection<string>)entry.names).Contains(e.PropertyName))
                            entry.mapping.ApplyIfNeeded();
                };
            }

            public void MapProperties() {
                // Base mappings run first, so this mapper's setters overwrite them when both
                // target the same editor property.
                baseMapper?.MapProperties();
                foreach(var entry in mappings)
                    entry.mapping.ApplyIfNeeded();
            }

            public void RegisterMapping<TPropertyType>(BindableProperty itemProperty, Action<TEditor, TPropertyType> editorSetter) {
                mappings.Add((new List<string> { itemProperty.PropertyName }, CreateMapping(itemProperty, editorSetter)));
            }

            /// <summary>The mappings share one editor setter: the first one whose item value is set wins.</summary>
            public void RegisterMultiMapping<TPropertyType>(params IMapping[] multi) {
                // Each member must be a Mapping of TPropertyType, as CreateMapping returns, or the
                // cast throws; a change of any member's property reruns the whole group.
                var names = new List<string>();
                foreach(var m in multi)
                    names.Add(((Mapping<TPropertyType>)m).PropertyName);
                mappings.Add((names, new MultiMapping(multi)));
            }

            public IMapping CreateMapping<TPropertyType>(BindableProperty itemProperty, Action<TEditor, TPropertyType> editorSetter) {
                // The returned mapping is not registered here; it only takes effect once passed to
                // RegisterMultiMapping.
                return new Mapping<TPropertyType>(item, itemProperty, v => editorSetter(editor, v));
            }
        }

        class Mapping<T> : IMapping {
            readonly BindableObject item;
            readonly BindableProperty property;
            readonly Action<T> setter;
            public Mapping(BindableObject item, BindableProperty property, Action<T> setter) {
                this.item = item;
                this.property = property;
                this.setter = setter;
            }
            public string PropertyName { get { return property.PropertyName; } }
            public bool ApplyIfNeeded() {
                if(!item.IsSet(property))
                    return false;
                // The cast throws if the stored value is not a T.
                setter((T)item.GetValue(property));
                return true;
            }
        }

        class MultiMapping : IMapping {
            readonly IMapping[] mappings;
            public MultiMapping(IMapping[] mappings) { this.mappings = mappings; }
            public bool ApplyIfNeeded() {
                // With members A unset, B set and C set, B's value is applied and C is never
                // checked, so array order sets priority.
                foreach(var m in mappings)
                    if(m.ApplyIfNeeded())
                        return true;
                return false;
            }
        }
    }
}
