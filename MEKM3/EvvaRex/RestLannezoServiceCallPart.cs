/*
 * Gives the app read-only views of service calls. ServiceCall is filled from a view row and a
 * binary-data row: it copies columns one to one, casts numeric codes to enums, folds two internal
 * state codes into Created and collects four captioned images. ServiceCallState carries only the
 * id, module and state, and folds two cancel states into CancelManual. Most setters are private,
 * so values come from the constructors or from the defaults the parameterless constructors leave.
 */
using MEKM3;
using System;


namespace EvvaRex
{
  public class ServiceCall
  {
    public int? serviceCallId { get; private set; }

    public Guid? modulId { get; private set; }

    public string modulName { get; private set; }

    public DateTime? created { get; private set; }

    /// <summary>
    /// Created is kept when the parameterless constructor is used; the row constructor always
    /// overwrites it.
    /// </summary>
    public ServiceCallStatesEnum serviceCallState { get; private set; } = ServiceCallStatesEnum.Created;

    public ServiceCallTypeEnums serviceCallType { get; private set; } = ServiceCallTypeEnums.maintenance;

    public ServiceCallPriorityEnums priority { get; private set; }

    /// <summary>
    /// Usage hours, position and their timestamps have internal setters, so code in the same
    /// assembly can update them after construction, unlike the other properties.
    /// </summary>
    public long? usedHours { get; internal set; }

    public DateTime? usedHoursTime { get; internal set; }

    public Position position { get; internal set; }

    public DateTime? positionTime { get; internal set; }

    public string description { get; private set; }

    public CaptionedImage[] images { get; private set; }


    /// <summary>
    /// Leaves the nullable properties null, the strings and images null, the state Created and the
    /// type maintenance.
    /// </summary>
    public ServiceCall()
    {
    }


    public ServiceCall(ValsaRa.DataSetDxServiceCall.DxServiceCallViewRow row, 
                       ValsaRa.DataSetDxServiceCall.DxServiceCallDataRow binDataRow)
    {
      serviceCallId     = row.Nr;
      modulId           = row.ModulID;
      modulName         = row.ModulName;
      created           = row.DateCreated;
      // The internal states 101 and 102 are shown to the app as OPEN.
      if (row.ServiceCallState == 101 || row.ServiceCallState == 102) // Api-Intern FREI / GESPERRT => OFFEN für die App
        serviceCallState  = ServiceCallStatesEnum.Created;
      else
        serviceCallState  = (ServiceCallStatesEnum)row.ServiceCallState;

      usedHours         = row.EffBtr;
      usedHoursTime     = row.EffBtrDate;
      // Wraps the row's raw Location value in a Position.
      position          = new Position(row.Location);
      positionTime      = row.LocationDate;
      // These casts are unchecked, so a code with no matching enum member is kept as its bare
      // number instead of throwing.
      serviceCallType   = (ServiceCallTypeEnums)row.ServiceCallType;
      description       = row.Description;
      priority          = (ServiceCallPriorityEnums)row.Priority;
      // Always four entries in fixed order, Pic1 to Pic4, each paired with its description column.
      images            = new CaptionedImage[] // our 4 images
      {
        CaptionedImage.GetCaptionedImage(binDataRow, "Pic1", "Pic1Description"),
        CaptionedImage.GetCaptionedImage(binDataRow, "Pic2", "Pic2Description"),
        CaptionedImage.GetCaptionedImage(binDataRow, "Pic3", "Pic3Description"),
        CaptionedImage.GetCaptionedImage(binDataRow, "Pic4", "Pic4Description"),
      };
    }

  }



  public class ServiceCallState
  {
    public int                serviceCallId       { get; private set; }
    public Guid               modulId             { get; private set; }
    public string             modulName           { get; private set; }
    public ServiceCallStatesEnum   serviceCallState    { get; private set; }

    /// <summary>
    /// Leaves the id at zero, the name null and the state at the enum's zero value.
    /// </summary>
    public ServiceCallState()
    {
    }

    /// <summary>
    /// The caller passes the internal state, and the mapping below decides what the app sees.
    /// </summary>
    public ServiceCallState(int serviceCallId, Guid modulId, string modulName, ServiceCallStatesEnum serviceCallState)
    {
      this.serviceCallId = serviceCallId;
      this.modulId = modulId;
      this.modulName = modulName;

      // The internal cancel states 101 and 102 are both shown to the app as canceled.
      if (serviceCallState == ServiceCallStatesEnum.CancelModulDeleted || serviceCallState == ServiceCallStatesEnum.CancelAutoWithoutAnswer) // Api-Intern OK / GESPERRT => storniert für die App
        this.serviceCallState = ServiceCallStatesEnum.CancelManual;
      else
        this.serviceCallState = serviceCallState;
    }
  }

}
