/*
 * Holds the drawing attributes of one vector shape: flags, outline, opacity, color, brush name,
 * masks, id and blending mode. It exposes them through public members and through explicit
 * interface members that only forward to those. Each setter stores its value through a
 * PropertyManager, which records that the property was set. Save writes only the properties the
 * manager allows, and Load reads them back, falling back to defaults in one reader mode.
 * Visibility and exclusion are plain fields outside this tracking, and derived types supply the
 * geometry through CreatePath.
 */
using DravoTec.WinForms.Gauge.VectorialEngine.Serialization;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using SysaVo.WinForms.Internal;
using System.ComponentModel;
using System.IO;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Readers
{
internal abstract class VectorialShapeState :
  IVectorialPath,
  IVectorialLayer,
  IDisposable,
  IPersistable,
  IPropertyManagerContainer
{
/// <summary>
/// Instance field initializers run before this body, so Properties already exists when ResetMasks
/// goes through it. The blending mode is assigned directly instead, so it starts as Normal without
/// passing through the manager.
/// </summary>
public VectorialShapeState()
{
m_blendingMode = AdobeBlendingMode.Normal;
ResetMasks();
m_visible = true;
m_exclude = false;
}

/// <summary>
/// Releases nothing at this level; it is virtual so derived shapes can override it.
/// </summary>
public virtual void Dispose() {}

/// <summary>
/// Kept only in a field, not in Properties, so Save and Load never write or read it.
/// IVectorialPath.IsClipped reports this same value.
/// </summary>
public bool Exclude {
get {
return m_exclude;
}
set {
m_exclude = value;
}
}

bool IVectorialPath.IsClipped {
get {
return Exclude;
}
}

/// <summary>
/// Like Exclude, this is a plain field outside the property tracking. It starts true, and
/// IVectorialLayer.IsEnabled reads and writes it.
/// </summary>
public bool Visible {
get {
return m_visible;
}
set {
m_visible = value;
}
}

bool IVectorialLayer.IsEnabled {
get {
return Visible;
}
set {
Visible = value;
}
}

public VectorialOptions Flags {
get {
return m_flags;
}
}

VectorialOptions IVectorialLayer.Options {
get {
return Flags;
}
}

/// <summary>
/// Bits are ORed in, so calling with A and then with B leaves A|B in the field. Nothing here clears
/// a bit; only ResetFlags returns the value to None.
/// </summary>
public void AddFlags(VectorialOptions flags)
{
m_flags = m_flags | flags;
Properties.Set<VectorialOptions>(flags, PropertyIndex.Flags);
}

public OutlineStyle Pen {
get {
return m_pen;
}
}

OutlineStyle IVectorialLayer.Serializer {
get {
return Pen;
}
}

/// <summary>
/// Properties.Set returns the value to keep, and the field takes that return. The other Set methods
/// below follow the same pattern.
/// </summary>
public void SetPen(OutlineStyle pen)
{
m_pen = Properties.Set<OutlineStyle>(pen, PropertyIndex.Pen);
}

public Opacity Opacity {
get {
return m_opacity;
}
}

Opacity IVectorialLayer.Opacity {
get {
return Opacity;
}
}

public void SetOpacity(Opacity opacity)
{
m_opacity = Properties.Set<Opacity>(opacity, PropertyIndex.Opacity);
}

public Color Color {
get {
return m_color;
}
}

Color IVectorialLayer.Color2 {
get {
return Color;
}
}

public void SetColor(Color color)
{
m_color = Properties.Set<Color>(color, PropertyIndex.Color);
}

public string BrushName {
get {
return m_brushName;
}
}

string IVectorialLayer.BrushKey {
get {
return BrushName;
}
}

public void SetBrushName(string brushName)
{
m_brushName = Properties.Set<string>(brushName, PropertyIndex.BrushName);
}

/// <summary>
/// Each derived shape builds its own outline geometry here.
/// </summary>
public abstract GraphicsPath CreatePath();

public MaskTypes Masks {
get {
return m_masks;
}
}

MaskTypes IVectorialLayer.Masks {
get {
return Masks;
}
}

/// <summary>
/// The combined value, not just the argument, is recorded in the manager. After AddMasks(A) and
/// then AddMasks(B), both the field and the stored entry hold A|B.
/// </summary>
public void AddMasks(MaskTypes masks)
{
m_masks = m_masks | masks;
Properties.Set<MaskTypes>(m_masks, PropertyIndex.Masks);
}

public string Id {
get {
return m_id;
}
}

string IVectorialLayer.Name {
get {
return Id;
}
}

public void SetId(string id)
{
m_id = Properties.Set<string>(id, PropertyIndex.Id);
}

public AdobeBlendingMode BlendingMode {
get {
return m_blendingMode;
}
}

AdobeBlendingMode IVectorialLayer.BlendingMode2 {
get {
return BlendingMode;
}
}

public void SetBlendingMode(AdobeBlendingMode blendingMode)
{
m_blendingMode = Properties.Set<AdobeBlendingMode>(blendingMode, PropertyIndex.BlendingMode);
}

/// <summary>
/// A null id formats as an empty string, which gives the type name followed by "(ID: )".
/// </summary>
public override string ToString()
{
return string.Format("{0} (ID: {1})", GetType().Name, m_id);
}

/// <summary>
/// Tracks whether each property is set or dirty. Entries are indexed by the PropertyIndex constants
/// and named by PropertyNames.
/// </summary>
private PropertyManager Properties = new PropertyManager(PropertyNames, new int[0]);
/// <summary>
/// These indexes must stay in the same order as the PropertyNames array, since index N names entry
/// N there.
/// </summary>
private static class PropertyIndex
{
public const int Flags = 0;
public const int Pen = 1;
public const int Opacity = 2;
public const int Color = 3;
public const int BrushName = 4;
public const int Masks = 5;
public const int Id = 6;
public const int BlendingMode = 7;
}

/// <summary>
/// Builds a fresh collection on every call, so a pen replaced through SetPen or Load is picked up
/// the next time. The pen is the only nested container, and it is registered under its own property
/// index.
/// </summary>
private PropertyManager.ContainerCollection GetPropertyManagerContainers()
{
PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection(1);
containers.Add(m_pen, PropertyIndex.Pen);
return containers;
}

/// <summary>
/// Saves this manager's state at the given level and index first. It then recurses into the pen one
/// level deeper, at index 0. Both out flags start false here, and only the nested pass can raise
/// them.
/// </summary>
protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
{
Properties.SaveState(savedPropertyManagers, level, index);
isAnyPropertyDirty = isAnyPropertySet = false;
GetPropertyManagerContainers().ResolveNestedProperties(ref Properties, savedPropertyManagers, level + 1, 0, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
}

void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
{
ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
}

/// <summary>
/// Reads state back in the same order ResolveNestedProperties wrote it: this object's manager
/// first, then the pen at level + 1. The two methods must change together.
/// </summary>
protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
{
Properties.RestoreFromState(savedPropertyManagers, level, index);
GetPropertyManagerContainers().RestorePropertyManagers(ref Properties, savedPropertyManagers, level + 1, 0, reverseOperations);
}

void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
{
RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
}

protected virtual void ResetDirty()
{
GetPropertyManagerContainers().ResetDirty(ref Properties);
}

void IPropertyManagerContainer.ResetDirty()
{
ResetDirty();
}

protected virtual void MakeSetDirty()
{
GetPropertyManagerContainers().MakeSetDirty(ref Properties);
}

void IPropertyManagerContainer.MakeSetDirty()
{
MakeSetDirty();
}

private static readonly string[] PropertyNames = new string[] {
"Flags",
"Pen",
"Opacity",
"Color",
"BrushName",
"Masks",
"Id",
"BlendingMode"
};

void IPersistable.Save(IPersistWriter writer)
{
Save(writer);
}

/// <summary>
/// The manager's own data is written before any values. Each property is written only when
/// ShouldSerialize allows it, under the same name Load looks for.
/// </summary>
protected virtual void Save(IPersistWriter writer)
{
Properties.Save(writer);
if (Properties.ShouldSerialize(writer, PropertyIndex.Flags))
writer.WriteEnum("Flags", (ulong)m_flags, typeof(VectorialOptions));
if (Properties.ShouldSerialize(writer, PropertyIndex.Pen))
writer.WriteObject("Pen", m_pen, typeof(OutlineStyle));
if (Properties.ShouldSerialize(writer, PropertyIndex.Opacity))
PersistenceExtensions.WriteVectorialValue(writer, "Opacity", m_opacity);
if (Properties.ShouldSerialize(writer, PropertyIndex.Color))
writer.Write("Color", m_color);
if (Properties.ShouldSerialize(writer, PropertyIndex.BrushName))
writer.Write("BrushName", m_brushName);
if (Properties.ShouldSerialize(writer, PropertyIndex.Masks))
writer.WriteEnum("Masks", (ulong)m_masks, typeof(MaskTypes));
if (Properties.ShouldSerialize(writer, PropertyIndex.Id))
writer.Write("Id", m_id);
if (Properties.ShouldSerialize(writer, PropertyIndex.BlendingMode))
writer.WriteEnum("BlendingMode", (ulong)m_blendingMode, typeof(AdobeBlendingMode));
}

void IPersistable.Load(IPersistReader reader)
{
Load(reader);
}

protected virtual void Load(IPersistReader reader)
{
Properties.Load(reader);
// When bit 0 of the reader's style is clear, any property that is absent or fails to read is reset
// to its default below. When the bit is set, such properties keep their current values.
bool settingDefault = ((int)reader.Style & 0x1) == 0;
bool success = false;
VectorialOptions flags;
OutlineStyle pen;
Opacity opacity;
Color color;
string brushName;
MaskTypes masks;
string id;
AdobeBlendingMode blendingMode;
if (Properties.ShouldSerialize(reader, PropertyIndex.Flags)) {
flags = (VectorialOptions)(int)reader.ReadEnum("Flags", typeof(VectorialOptions), out success);
if (success)
m_flags = Properties.Set<VectorialOptions>(flags, PropertyIndex.Flags);
}
if (settingDefault && !success)
ResetFlags();
// success is cleared before each property, so a successful earlier read cannot suppress the reset
// of a later missing one.
success = false;
if (Properties.ShouldSerialize(reader, PropertyIndex.Pen)) {
pen = (OutlineStyle)reader.ReadObject("Pen", m_pen, typeof(OutlineStyle), out success);
if (success)
m_pen = Properties.Set<OutlineStyle>(pen, PropertyIndex.Pen);
}
// Unlike the other properties, the pen is reset inline, and its default is null.
if (settingDefault && !success)
m_pen = Properties.Reset<OutlineStyle>(PropertyIndex.Pen, null);
success = false;
if (Properties.ShouldSerialize(reader, PropertyIndex.Opacity)) {
opacity = default(Opacity);
success = PersistenceExtensions.ReadVectorialValue(reader, "Opacity", ref opacity);
if (success)
m_opacity = Properties.Set<Opacity>(opacity, PropertyIndex.Opacity);
}
if (settingDefault && !success)
ResetOpacity();
success = false;
if (Properties.ShouldSerialize(reader, PropertyIndex.Color)) {
color = default(Color);
success = reader.Read("Color", ref color);
if (success)
m_color = Properties.Set<Color>(color, PropertyIndex.Color);
}
if (settingDefault && !success)
ResetColor();
success = false;
if (Properties.ShouldSerialize(reader, PropertyIndex.BrushName)) {
brushName = null;
success = reader.Read("BrushName", ref brushName);
if (success)
m_brushName = Properties.Set<string>(brushName, PropertyIndex.BrushName);
}
if (settingDefault && !success)
ResetBrushName();
success = false;
if (Properties.ShouldSerialize(reader, PropertyIndex.Masks)) {
masks = (MaskTypes)(int)reader.ReadEnum("Masks", typeof(MaskTypes), out success);
if (success)
m_masks = Properties.Set<MaskTypes>(masks, PropertyIndex.Masks);
}
if (settingDefault && !success)
ResetMasks();
success = false;
if (Properties.ShouldSerialize(reader, PropertyIndex.Id)) {
id = null;
success = reader.Read("Id", ref id);
if (success)
m_id = Properties.Set<string>(id, PropertyIndex.Id);
}
if (settingDefault && !success)
ResetId();
success = false;
if (Properties.ShouldSerialize(reader, PropertyIndex.BlendingMode)) {
blendingMode = (AdobeBlendingMode)(int)reader.ReadEnum("BlendingMode", typeof(AdobeBlendingMode), out success);
if (success)
m_blendingMode = Properties.Set<AdobeBlendingMode>(blendingMode, PropertyIndex.BlendingMode);
}
if (settingDefault && !success)
ResetBlendingMode();
}

/// <summary>
/// These private ShouldSerialize methods and public Reset methods follow the System.ComponentModel
/// naming pattern that property descriptors look up by name. Each pair reports or clears the
/// manager's set state for one property.
/// </summary>
private bool ShouldSerializeFlags() {
return Properties.IsSet(PropertyIndex.Flags);
}

/// <summary>
/// EditorBrowsable hides this from IntelliSense. It clears the set state and stores None.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public void ResetFlags() {
m_flags = Properties.Reset<VectorialOptions>(PropertyIndex.Flags, VectorialOptions.None);
}
private bool ShouldSerializeOpacity() {
return Properties.IsSet(PropertyIndex.Opacity);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public void ResetOpacity() {
m_opacity = Properties.Reset<Opacity>(PropertyIndex.Opacity, default(Opacity));
}
private bool ShouldSerializeColor() {
return Properties.IsSet(PropertyIndex.Color);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public void ResetColor() {
m_color = Properties.Reset<Color>(PropertyIndex.Color, Color.Empty);
}
private bool ShouldSerializeBrushName() {
return Properties.IsSet(PropertyIndex.BrushName);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public void ResetBrushName() {
m_brushName = Properties.Reset<string>(PropertyIndex.BrushName, null);
}
private bool ShouldSerializeMasks() {
return Properties.IsSet(PropertyIndex.Masks);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public void ResetMasks() {
m_masks = Properties.Reset<MaskTypes>(PropertyIndex.Masks, MaskTypes.None);
}
private bool ShouldSerializeId() {
return Properties.IsSet(PropertyIndex.Id);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public void ResetId() {
m_id = Properties.Reset<string>(PropertyIndex.Id, null);
}
private bool ShouldSerializeBlendingMode() {
return Properties.IsSet(PropertyIndex.BlendingMode);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public void ResetBlendingMode() {
// Normal matches the value the constructor assigns, so a reset shape and a new one agree on
// blending mode.
m_blendingMode = Properties.Reset<AdobeBlendingMode>(PropertyIndex.BlendingMode, AdobeBlendingMode.Normal);
}

/// <summary>
/// Backing fields for the eight tracked properties. Outside the constructor and the two Add
/// methods, each one is assigned from the return value of Properties.Set or Properties.Reset.
/// </summary>
private VectorialOptions m_flags;
private OutlineStyle m_pen;
private Opacity m_opacity;
private Color m_color;
private string m_brushName;
private MaskTypes m_masks;
private string m_id;
private AdobeBlendingMode m_blendingMode;
private bool m_visible;
private bool m_exclude;
}
}
