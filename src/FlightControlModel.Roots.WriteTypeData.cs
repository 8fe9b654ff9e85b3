/*
 * Writes a TypeData object as the root of an AqlaSerializer stream. The root is opened and given a
 * header, then the object passes through the reference-tracking helper. Its Subtypes array (field
 * 1) and Type (field 2) are written only when that helper asks for a body. Each subtype element
 * goes through the same helper before Write is called, and every opened token is closed in reverse
 * order around the footer.
 */
#pragma warning disable 652, 612

using System;
using System.Collections;
using System.Collections.Generic;
using AqlaSerializer;
using AqlaSerializer.Serializers;
using AqlaSerializer.Meta;
using AqlaSerializer.WellKnown;
using msg = AqlaSerializer.Settings;

public sealed partial class FlightControlModel : global::AqlaSerializer.Meta.TypeModel
{
    private static void WriteRoot(global::AqlaSerializer.Meta.Data.TypeData value, global::AqlaSerializer.ProtoWriter dest)
    {
        // Runs before anything else is written to dest, so the header, body and footer all fall
        // inside the root sub item opened next.
        global::AqlaSerializer.ProtoWriter.ExpectRoot(dest);
        global::AqlaSerializer.SubItemToken token_FlightControlModel = global::AqlaSerializer.ProtoWriter.StartSubItem(null, false, dest);
        global::AqlaSerializer.RootHelpers.WriteOwnHeader(dest);
        
        bool shouldWrite_FlightControlModel = false;
        int dynamicTypeKey = 0;
        
        // With AsReference the helper sets shouldWrite to choose whether the body follows. When it
        // is false, only this object token is written, and objectToken is still closed after the
        // if block.
        var objectToken = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(value, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference, out dynamicTypeKey, out shouldWrite_FlightControlModel);
        if (shouldWrite_FlightControlModel)
        {
            global::AqlaSerializer.SubItemToken bodyToken = global::AqlaSerializer.ProtoWriter.StartSubItem((object)value, true, dest);
            // Only an exact TypeData is accepted. A derived instance throws rather than being
            // written with this field layout.
            if (((object)value).GetType() != (object)typeof(global::AqlaSerializer.Meta.Data.TypeData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::AqlaSerializer.Meta.Data.TypeData),((object)value).GetType());
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
            var val_1_FlightControlModel = ((global::AqlaSerializer.Meta.Data.TypeData)value).Subtypes;
            // A null array is written as field 1 with a Null wire type, which keeps it distinct
            // from an empty array. An empty array still gets an object token and a sub item.
            if (val_1_FlightControlModel == null)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null,dest);
            }
            else
            {
                global::AqlaSerializer.SubItemToken token_Subtypes = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(val_1_FlightControlModel, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference, out int subtypesTypeKey, out bool shouldWrite_val_1_FlightControlModel);
                if (shouldWrite_val_1_FlightControlModel)
                {
                    global::AqlaSerializer.SubItemToken token_rep_3 = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
                    if (((System.Array)val_1_FlightControlModel).Length > 0)
                    {
                        // The length is written as field 3 only when it is non-zero. For an array
                        // of 3 subtypes this writes 3, and the loop below then emits three
                        // elements.
                        global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3,AqlaSerializer.WireType.Variant,dest);global::AqlaSerializer.ProtoWriter.WriteInt32(((System.Array)val_1_FlightControlModel).Length,dest);
                    }
                    var rep_FlightControlModel = (System.Collections.Generic.IList<global::AqlaSerializer.Meta.Data.SubtypeData>) val_1_FlightControlModel;
                    var repLen_FlightControlModel = rep_FlightControlModel.Count;
                    if (repLen_FlightControlModel>0)
                    {
                        for (int i_FlightControlModel = 0; i_FlightControlModel < repLen_FlightControlModel; i_FlightControlModel ++)
                        {
                            // Only the first element begins field 1, and later ones use
                            // WriteFieldHeaderBeginIgnored instead. For 3 items, field 1 is begun
                            // once and the ignored header twice.
                            if(i_FlightControlModel == 0)
                                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                            else
                                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);
                            var item_FlightControlModel = rep_FlightControlModel[i_FlightControlModel];
                            // Each element is reference-tracked on its own, so Write runs only
                            // when the helper asks. Its token is closed either way.
                            var token_item_FlightControlModel = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(item_FlightControlModel, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference, out int itemTypeKey, out bool shouldWrite_item_FlightControlModel);
                            if (shouldWrite_item_FlightControlModel)
                            {
                                FlightControlModel.Write(item_FlightControlModel,dest);
                            }
                            global::AqlaSerializer.ProtoWriter.EndSubItem(token_item_FlightControlModel, dest);
                        }
                    }
                    
                    global::AqlaSerializer.ProtoWriter.EndSubItem(token_rep_3, dest);
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(token_Subtypes, dest);
                
            }
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, dest);
            var val_2_FlightControlModel = ((global::AqlaSerializer.Meta.Data.TypeData)value).Type;
            if (val_2_FlightControlModel == null)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null,dest);
            }
            else
            {
                // This call also passes LateSet, unlike the other helper calls. When the helper
                // asks, the Type is written with a String wire type through WriteType.
                var token_val_2_FlightControlModel = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(val_2_FlightControlModel, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out int typeTypeKey, out bool shouldWrite_val_2_FlightControlModel);
                if (shouldWrite_val_2_FlightControlModel)
                {
                    global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.String,dest);
global::AqlaSerializer.ProtoWriter.WriteType(val_2_FlightControlModel,dest);
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(token_val_2_FlightControlModel, dest);
            }
            
            // Closing mirrors opening: the body here, the object token next, and the root sub item
            // only after the footer, so the footer stays inside it.
            global::AqlaSerializer.ProtoWriter.EndSubItem(bodyToken, dest);
        }
        global::AqlaSerializer.ProtoWriter.EndSubItem(objectToken, dest);

        global::AqlaSerializer.RootHelpers.WriteOwnFooter(dest);
        global::AqlaSerializer.ProtoWriter.EndSubItem(token_FlightControlModel, dest);
        
    }
}
