/*
 * Maps an order record's module id, order id, group, state, type flags and progress onto a simpler
 * public shape with read-only properties. The constructor collapses the many internal order states
 * into seven public ones, expands the type bit mask into a list of named flags and normalises the
 * progress value.
 */
using MEKM3;
using ValsaRa;
using System;
using System.Collections.Generic;

namespace EvvaRex
{
	public class ModuleOrder
	{
		public enum OrderStatusEnum
		{
			creating						= 0,
			created							= 1,
			running							= 2,
			success							= 3,
			deleted							= 4,
			obsolete						= 5,
			error							= 6
		}

		public enum OrderTypesEnum
		{
			status					= 1,
			program					= 2,
			info					= 3
		}

		public Guid						modulId						{ get; private set; }
		public int						orderId						{ get; private set; }

		public OrderTypesEnum			type						{ get; private set; }
		public OrderStatusEnum			state						{ get; private set; }
		public List<OrderTypes>			content						{ get; private set; }
		public DateTime					creationTime				{ get; private set; }
		public DateTime?				finishTime					{ get; private set; }
		public string					errorText					{ get; private set; }
		public int?						progress					{ get; private set; }

		public ModuleOrder()
        {

        }

		public ModuleOrder(Guid moduleId, int orderId, OrderGroupTypes orderGroup, OrderStates orderState, OrderTypes type, int progress, DateTime timestamp, DateTime? executionFinishTime, string errorText)
		{
			modulId			= moduleId;
			this.orderId	= orderId;
			// The group is cast by its numeric value, so only groups numbered 1 to 3 land on a
			// named OrderTypesEnum member.
			this.type		= (OrderTypesEnum)orderGroup;
			
			// Collapses internal states into the public ones; the waiting states count as created
			// and the executed ones as success. Any state not listed (error, timeout) becomes error.
			switch (orderState)
			{
				case OrderStates.State_Creating:
				case OrderStates.State_Modifying:
					state	= OrderStatusEnum.creating;
					break;

				case OrderStates.State_WaitForTransfer:
				case OrderStates.State_FileTransfered:
				case OrderStates.State_MailTransfered:
				case OrderStates.State_WaitForManExecuton:
				case OrderStates.State_WaitForAutoExecution:
				case OrderStates.State_WaitForDependingOrder:
				case OrderStates.State_WaitForCondition:
				case OrderStates.State_VirtualizeRequestReceived:
				case OrderStates.State_WaitForVirtualizeResponse:
				case OrderStates.State_VirtualizeResponseReceived:
					state	= OrderStatusEnum.created;
					break;

				case OrderStates.State_Transfering:
				case OrderStates.State_Executing:
					state	= OrderStatusEnum.running;
					break;

				case OrderStates.State_Executed:
				case OrderStates.State_ExecutedAndSentBack:
				case OrderStates.State_ExecutedAndSaved:
				case OrderStates.State_Finished:
					state	= OrderStatusEnum.success;
					break;

				case OrderStates.State_Deleted:
					state	= OrderStatusEnum.deleted;
					break;

				case OrderStates.State_Obsolete:
					state	= OrderStatusEnum.obsolete;
					break;

				default:
					state	= OrderStatusEnum.error;
					break;
			}

			content			= new List<OrderTypes>();

			// Each OrderTypes value that shares at least one bit with type is listed, unless its
			// name starts with an underscore. A zero value never matches, and values come in
			// ascending numeric order, so a type combining two flags yields both of them.
			foreach (OrderTypes value in Enum.GetValues(typeof(OrderTypes)))
			{
				if (!value.ToString().StartsWith("_") && ((type & value) > 0))
					content.Add(value);
			}

			// -1 and -2 mean no progress and give null. Any other negative is made positive, e.g.
			// -40 becomes 40.
			if (progress == -1 || progress == -2)
				this.progress	= null;
			else
				this.progress	= Math.Abs(progress);

			this.creationTime	= timestamp;
			this.finishTime		= executionFinishTime;
			this.errorText		= errorText;
		}
	}
}
