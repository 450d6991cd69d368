/*
 * Provides System.Text.Json metadata for four types: wheel-scroll actions, wheel source-action
 * groups, script handles and shared references, together with an empty property list for
 * SourceActions. For most types, a public property caches the JsonTypeInfo returned by
 * Options.GetTypeInfo. A Create_ method builds that info from a creator, a property list, a
 * constructor-parameter list and a direct write handler. The write handlers emit JSON straight to
 * a Utf8JsonWriter, and nested values go through JsonSerializer.Serialize with the cached
 * type-info properties, so writing one type can resolve another's metadata on first use. Handle
 * differs: it is described only by its own converter.
 */
#nullable disable annotations // Avoid CS8632 warning in user code

namespace OpenQA.Selenium.BiDi.Input
{
    internal partial class InputJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns an empty array, so SourceActions is described here with no serializable
        /// properties at all.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SourceActionsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {

            return new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[0];
        }

        /// <summary>
        /// Resolves the WheelScrollAction metadata lazily. The first get asks Options.GetTypeInfo,
        /// which goes through the options' resolver chain, casts the result to the generic
        /// JsonTypeInfo and stores it in _WheelScrollAction. Later gets return that stored
        /// instance.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Input.WheelScrollAction> WheelScrollAction
        {
            get => _WheelScrollAction ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Input.WheelScrollAction>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Input.WheelScrollAction));
        }

        /// <summary>
        /// Builds WheelScrollAction metadata for the given options. When
        /// TryGetTypeInfoForRuntimeCustomConverter returns true, the type info it supplies is used
        /// as is. Otherwise the object description below is assembled and turned into type info. On
        /// both paths the result is tagged with this context before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Input.WheelScrollAction> Create_WheelScrollAction(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Input.WheelScrollAction>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Input.WheelScrollAction> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::OpenQA.Selenium.BiDi.Input.WheelScrollAction>
                {
                    // No parameterless creation is offered, so reading goes through the
                    // parameterized creator. Its args array follows the positions in
                    // WheelScrollActionCtorParamInit: X, Y, DeltaX and DeltaY go to the
                    // constructor, while Duration and Origin are applied as init-only assignments
                    // in the same expression, because their property setters below throw.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::OpenQA.Selenium.BiDi.Input.WheelScrollAction((long)args[0], (long)args[1], (long)args[2], (long)args[3]) { Duration = (long?)args[4], Origin = (global::OpenQA.Selenium.BiDi.Input.Origin)args[5] },
                    PropertyMetadataInitializer = _ => WheelScrollActionPropInit(options),
                    ConstructorParameterMetadataInitializer = WheelScrollActionCtorParamInit,
                    SerializeHandler = WheelScrollActionSerializeHandler
                };

                // Combines the creators, the property-list delegate, the parameter-list delegate
                // and the write handler into one JsonTypeInfo. The two lists are passed as
                // delegates, so they are built when the library calls them, not at this point.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::OpenQA.Selenium.BiDi.Input.WheelScrollAction>(options, objectInfo);
                // Sets no type-level number handling, so the setting on the options applies.
                jsonTypeInfo.NumberHandling = default;
            }

            // Records this context as the resolver that produced the info, on both the converter
            // path and the object path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds six property descriptions in a fixed order: X, Y, DeltaX, DeltaY, Duration,
        /// Origin. Each array index matches that order. Every getter casts the object back to
        /// WheelScrollAction. JsonPropertyName is null throughout, so no attribute-given name
        /// applies and the options decide each JSON name.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] WheelScrollActionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            // The setter throws InvalidOperationException because X is init-only, so a value
            // reaches X only through the constructor creator. The same holds for all six
            // properties of this type.
            var info0Value = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Input.WheelScrollAction),
                Converter = null,
                Getter = static obj => ((global::OpenQA.Selenium.BiDi.Input.WheelScrollAction)obj).X,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "X",
                JsonPropertyName = null
            };

            // Turns the description into an options-bound JsonPropertyInfo in slot 0. Each slot
            // must stay in step with the order of the descriptions.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0Value);

            var info1Value = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Input.WheelScrollAction),
                Converter = null,
                Getter = static obj => ((global::OpenQA.Selenium.BiDi.Input.WheelScrollAction)obj).Y,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Y",
                JsonPropertyName = null
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1Value);

            var info2Value = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Input.WheelScrollAction),
                Converter = null,
                Getter = static obj => ((global::OpenQA.Selenium.BiDi.Input.WheelScrollAction)obj).DeltaX,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DeltaX",
                JsonPropertyName = null
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2Value);

            var info3Value = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Input.WheelScrollAction),
                Converter = null,
                Getter = static obj => ((global::OpenQA.Selenium.BiDi.Input.WheelScrollAction)obj).DeltaY,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DeltaY",
                JsonPropertyName = null
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3Value);

            // Duration is long?, so this description is nullable. The write handler leaves the
            // member out entirely when it has no value rather than writing a JSON null.
            var info4Value = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Input.WheelScrollAction),
                Converter = null,
                Getter = static obj => ((global::OpenQA.Selenium.BiDi.Input.WheelScrollAction)obj).Duration,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Duration",
                JsonPropertyName = null
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4Value);

            // Origin is given no converter here, so its JSON form comes from whatever metadata the
            // options resolve for the Origin type.
            var info5Value = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::OpenQA.Selenium.BiDi.Input.Origin>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Input.WheelScrollAction),
                Converter = null,
                Getter = static obj => ((global::OpenQA.Selenium.BiDi.Input.WheelScrollAction)obj).Origin,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Origin",
                JsonPropertyName = null
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5Value);

            return properties;
        }

        /// <summary>
        /// Writes a WheelScrollAction directly, without going through the property list. A null
        /// instance becomes a JSON null. Otherwise the four long values are always written, and
        /// Duration and Origin only when they are non-null. Example: X=10, Y=20, DeltaX=0,
        /// DeltaY=120, Duration=null and Origin=null give an object with exactly four number
        /// members.
        /// </summary>
        private void WheelScrollActionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::OpenQA.Selenium.BiDi.Input.WheelScrollAction value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The names come from the PropName_ fields shared by the handlers in this context. The
            // order of these calls fixes the member order in the output.
            writer.WriteNumber(PropName_x, value.X);
            writer.WriteNumber(PropName_y, value.Y);
            writer.WriteNumber(PropName_deltaX, value.DeltaX);
            writer.WriteNumber(PropName_deltaY, value.DeltaY);

            // Duration is read once into a local, so the null check and the write see the same
            // value.
            long? valueDuration = value.Duration;
            if (valueDuration != null)
            {
                writer.WritePropertyName(PropName_duration);
                // The check above has already excluded null, so writing through the NullableInt64
                // type info produces the number itself.
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueDuration, NullableInt64);
            }

            global::OpenQA.Selenium.BiDi.Input.Origin valueOrigin = value.Origin;
            // A null Origin leaves the member out. A non-null one is written through the Origin
            // type-info property, which may resolve that metadata on its first use.
            if (valueOrigin != null)
            {
                writer.WritePropertyName(PropName_origin);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueOrigin, Origin);
            }

            writer.WriteEndObject();
        }
        /// <summary>
        /// Lists the parameters in the order the creator indexes args: positions 0 to 3 are the
        /// four longs, 4 is Duration and 5 is Origin. The longs are marked HasDefaultValue false
        /// with a DefaultValue of 0. Duration and Origin carry only a name, type and position. A
        /// position changed here without the matching args index changing would cast the wrong
        /// slot.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] WheelScrollActionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "X",
                ParameterType = typeof(long),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = (long)0L
            },
            new()
            {
                Name = "Y",
                ParameterType = typeof(long),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = (long)0L
            },
            new()
            {
                Name = "DeltaX",
                ParameterType = typeof(long),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = (long)0L
            },
            new()
            {
                Name = "DeltaY",
                ParameterType = typeof(long),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = (long)0L
            },
            new()
            {
                Name = "Duration",
                ParameterType = typeof(long?),
                Position = 4
            },
            new()
            {
                Name = "Origin",
                ParameterType = typeof(global::OpenQA.Selenium.BiDi.Input.Origin),
                Position = 5
            }
        };
        /// <summary>
        /// Uses the same lazy caching for WheelSourceActions, stored in _WheelSourceActions.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Input.WheelSourceActions> WheelSourceActions
        {
            get => _WheelSourceActions ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Input.WheelSourceActions>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Input.WheelSourceActions));
        }

        /// <summary>
        /// Builds WheelSourceActions metadata with a two-argument creator. args[0] is the Id string
        /// and args[1] the ImmutableArray of IWheelSourceAction, and both are passed to the
        /// constructor. As with WheelScrollAction, a runtime custom converter from
        /// TryGetTypeInfoForRuntimeCustomConverter takes precedence.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Input.WheelSourceActions> Create_WheelSourceActions(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Input.WheelSourceActions>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Input.WheelSourceActions> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::OpenQA.Selenium.BiDi.Input.WheelSourceActions>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::OpenQA.Selenium.BiDi.Input.WheelSourceActions((string)args[0], (global::System.Collections.Immutable.ImmutableArray<global::OpenQA.Selenium.BiDi.Input.IWheelSourceAction>)args[1]),
                    PropertyMetadataInitializer = _ => WheelSourceActionsPropInit(options),
                    ConstructorParameterMetadataInitializer = WheelSourceActionsCtorParamInit,
                    SerializeHandler = WheelSourceActionsSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::OpenQA.Selenium.BiDi.Input.WheelSourceActions>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes Id and Actions with SourceActions&lt;IWheelSourceAction&gt; as their declaring
        /// type. The getters cast the object to that type, so the values are read through
        /// SourceActions&lt;IWheelSourceAction&gt; rather than through WheelSourceActions itself.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] WheelSourceActionsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0Value = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // The Id setter throws, so Id is filled only through constructor position 0.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Input.SourceActions<global::OpenQA.Selenium.BiDi.Input.IWheelSourceAction>),
                Converter = null,
                Getter = static obj => ((global::OpenQA.Selenium.BiDi.Input.SourceActions<global::OpenQA.Selenium.BiDi.Input.IWheelSourceAction>)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = null
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0Value);

            // Actions is an ImmutableArray, which is a struct. As with Id, its setter throws, so
            // the array is supplied only through constructor position 1.
            var info1Value = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Immutable.ImmutableArray<global::OpenQA.Selenium.BiDi.Input.IWheelSourceAction>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Input.SourceActions<global::OpenQA.Selenium.BiDi.Input.IWheelSourceAction>),
                Converter = null,
                Getter = static obj => ((global::OpenQA.Selenium.BiDi.Input.SourceActions<global::OpenQA.Selenium.BiDi.Input.IWheelSourceAction>)obj).Actions,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Actions",
                JsonPropertyName = null
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1Value);

            return properties;
        }

        /// <summary>
        /// Writes a WheelSourceActions object. A null instance becomes JSON null. Id is written
        /// only when it is non-null, while the actions member is always written. Example: a null Id
        /// with two actions gives an object that holds only the actions member.
        /// </summary>
        private void WheelSourceActionsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::OpenQA.Selenium.BiDi.Input.WheelSourceActions value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Id is read once into a local, so the null check and the write use the same string.
            string valueId = value.Id;
            if (valueId != null)
            {
                writer.WriteString(PropName_id, valueId);
            }

            // The member name is written here, before the call, so
            // ImmutableArrayIWheelSourceActionSerializeHandler has to write exactly one JSON value
            // to complete the member.
            writer.WritePropertyName(PropName_actions);
            ImmutableArrayIWheelSourceActionSerializeHandler(writer, value.Actions);

            writer.WriteEndObject();
        }
        /// <summary>
        /// Id and Actions take positions 0 and 1, both with HasDefaultValue false. The DefaultValue
        /// for Actions is the default ImmutableArray, which wraps no underlying array.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] WheelSourceActionsCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null
            },
            new()
            {
                Name = "Actions",
                ParameterType = typeof(global::System.Collections.Immutable.ImmutableArray<global::OpenQA.Selenium.BiDi.Input.IWheelSourceAction>),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = default(global::System.Collections.Immutable.ImmutableArray<global::OpenQA.Selenium.BiDi.Input.IWheelSourceAction>)
            }
        };
        /// <summary>
        /// Caches the Handle metadata lazily in _Handle. ISharedReferenceSerializeHandler writes
        /// handle values through this property.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Handle> Handle
        {
            get => _Handle ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Handle>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Script.Handle));
        }

        /// <summary>
        /// Unlike the object-based Create_ methods, this one supplies no creator, property list or
        /// write handler and sets no NumberHandling. A runtime custom converter from
        /// TryGetTypeInfoForRuntimeCustomConverter still takes precedence.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Handle> Create_Handle(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Script.Handle>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.Handle> jsonTypeInfo))
            {
                // Handle is described as a value with its own converter rather than as an object
                // with properties. Its JSON shape is entirely defined by Handle.Converter.
                // validateCanConvert: true checks that the converter can convert Handle before
                // it is used.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::OpenQA.Selenium.BiDi.Script.Handle), new global::OpenQA.Selenium.BiDi.Script.Handle.Converter(), options, validateCanConvert: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::OpenQA.Selenium.BiDi.Script.Handle>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Caches the ISharedReference metadata lazily in _ISharedReference.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.ISharedReference> ISharedReference
        {
            get => _ISharedReference ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.ISharedReference>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Script.ISharedReference));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.ISharedReference> Create_ISharedReference(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Script.ISharedReference>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.ISharedReference> jsonTypeInfo))
            {
                // Both creators and the constructor parameter list are null, so this metadata
                // gives no way to build an ISharedReference. Only the property list and the write
                // handler are supplied.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::OpenQA.Selenium.BiDi.Script.ISharedReference>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ISharedReferencePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = ISharedReferenceSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::OpenQA.Selenium.BiDi.Script.ISharedReference>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes SharedId and Handle as virtual members declared on ISharedReference, each read
        /// through a cast to the interface. SharedId has no setter at all, and the Handle setter
        /// throws, so neither can be assigned through this list.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ISharedReferencePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0Value = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Script.ISharedReference),
                Converter = null,
                Getter = static obj => ((global::OpenQA.Selenium.BiDi.Script.ISharedReference)obj).SharedId,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SharedId",
                JsonPropertyName = null
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0Value);

            // No converter is given here, so the property uses whatever the options resolve for
            // Handle. When this context supplies that metadata, it is the converter-based info
            // from Create_Handle.
            var info1Value = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::OpenQA.Selenium.BiDi.Script.Handle>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::OpenQA.Selenium.BiDi.Script.ISharedReference),
                Converter = null,
                Getter = static obj => ((global::OpenQA.Selenium.BiDi.Script.ISharedReference)obj).Handle,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Handle",
                JsonPropertyName = null
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1Value);

            return properties;
        }

        /// <summary>
        /// Writes an ISharedReference through its interface members. A null instance becomes JSON
        /// null. SharedId and Handle are each left out when null, so a reference with neither set
        /// produces an empty object.
        /// </summary>
        private void ISharedReferenceSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::OpenQA.Selenium.BiDi.Script.ISharedReference value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // SharedId is read once into a local, so the null check and the write agree.
            string valueSharedId = value.SharedId;
            if (valueSharedId != null)
            {
                writer.WriteString(PropName_sharedId, valueSharedId);
            }

            global::OpenQA.Selenium.BiDi.Script.Handle valueHandle = value.Handle;
            if (valueHandle != null)
            {
                writer.WritePropertyName(PropName_handle);
                // Serializes through the Handle type-info property, so the member's value comes
                // from the Handle metadata the options resolve rather than from a property list.
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueHandle, Handle);
            }

            writer.WriteEndObject();
        }
        /// <summary>
        /// Caches the SharedReference metadata lazily in _SharedReference.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.SharedReference> SharedReference
        {
            get => _SharedReference ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.SharedReference>)Options.GetTypeInfo(typeof(global::OpenQA.Selenium.BiDi.Script.SharedReference));
        }

        /// <summary>
        /// Builds SharedReference metadata. The creator passes args[0], the shared id string, to
        /// the constructor and applies args[1] as Handle in an init-only assignment.
        /// SharedReferencePropInit supplies the property list, SharedReferenceCtorParamInit the
        /// parameter list, and SharedReferenceSerializeHandler does the writing.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.SharedReference> Create_SharedReference(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::OpenQA.Selenium.BiDi.Script.SharedReference>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::OpenQA.Selenium.BiDi.Script.SharedReference> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::OpenQA.Selenium.BiDi.Script.SharedReference>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::OpenQA.Selenium.BiDi.Script.SharedReference((string)args[0]) { Handle = (global::OpenQA.Selenium.BiDi.Script.Handle)args[1] },
                    PropertyMetadataInitializer = _ => SharedReferencePropInit(options),
                    ConstructorParameterMetadataInitializer = SharedReferenceCtorParamInit,
                    SerializeHandler = SharedReferenceSerializeHandler
                };

                // As for the other object types, this sets no type-level number handling, and the
                // result is then tagged with this context.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::OpenQA.Selenium.BiDi.Script.SharedReference>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#nullable restore
