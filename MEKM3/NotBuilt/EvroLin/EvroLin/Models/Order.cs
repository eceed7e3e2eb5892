/*
 * Immutable order record with a nullable id, a list of order types, a nullable status and nullable
 * progress, built by a nested fluent builder reached through Builder() or With(). Build() passes
 * the builder's fields to the private constructor unchanged. Equality, hash and text form use
 * Sharpility's property-based extensions, and == and != reuse Equals.
 */
using System;
using System.Collections.Generic;
using Sharpility.Extensions;

namespace EvroLin.EvroLin.Models
{
	public sealed class Order : IEquatable<Order>
	{
		public int? Id { get; private set; }
		/// <summary>
		/// The list is held by reference: With() and Build() pass the same list object along, so a
		/// copy made through With shares it, and adding to that list changes both orders.
		/// </summary>
		public List<TypesEnum> Types { get; private set; }
		public StatusEnum? Status { get; private set; }
		public decimal? Progress { get; private set; }

		[Obsolete]
		public Order()
		{
		}

		private Order(
			int? Id,
			List<TypesEnum> Types,
			StatusEnum? Status,
			decimal? Progress)
		{
			this.Id = Id;
			this.Types = Types;
			this.Status = Status;
			this.Progress = Progress;
		}

		public static OrderBuilder Builder()
		{
			return new OrderBuilder();
		}

		public OrderBuilder With()
		{
			return Builder()
				.Id(Id)
				.Types(Types)
				.Status(Status)
				.Progress(Progress);
		}

		public override string ToString()
		{
			return this.PropertiesToString();
		}

		public override bool Equals(object obj)
		{
			return this.EqualsByProperties(obj);
		}

		public bool Equals(Order other)
		{
			return this.Equals((object)other);
		}

		public override int GetHashCode()
		{
			return this.PropertiesHash();
		}

		public static bool operator ==(Order left, Order right)
		{
			return object.Equals(left, right);
		}

		public static bool operator !=(Order left, Order right)
		{
			return !(left == right);
		}

		public sealed class OrderBuilder
		{
			private int? _Id;
			private List<TypesEnum> _Types;
			private StatusEnum? _Status;
			private decimal? _Progress;

			internal OrderBuilder()
			{
				SetupDefaults();
			}

			private OrderBuilder SetupDefaults()
			{
				return this;
			}

			public OrderBuilder Id(int? value)
			{
				_Id = value;
				return this;
			}

			public OrderBuilder Types(List<TypesEnum> value)
			{
				_Types = value;
				return this;
			}

			public OrderBuilder Status(StatusEnum? value)
			{
				_Status = value;
				return this;
			}

			public OrderBuilder Progress(decimal? value)
			{
				_Progress = value;
				return this;
			}

			public Order Build()
			{
				Validate();
				return new Order(
					_Id,
					_Types,
					_Status,
					_Progress);
			}

			private void Validate()
			{
			}
		}

		/// <summary>
		/// Explicit numbers fix each member's integer value, so adding a member elsewhere does not
		/// shift the existing ones.
		/// </summary>
		public enum StatusEnum
		{
			NEW = 0,
			PROCESSING = 1,
			SUCCESS = 2,
			ERROR = 3
		}

		/// <summary>
		/// Numbered 0 to 21 with no gaps; the list passed to CreateOrder can hold several of these
		/// types.
		/// </summary>
		public enum TypesEnum
		{
			FirstInit = 0,
			ModuleChange = 1,
			PartitionEeprom = 2,
			Config = 3,
			CellsFull = 4,
			CellsQuick = 5,
			CellsDiff = 6,
			ConfigCs = 7,
			ConfigAlarm = 8,
			DepartureControl = 9,
			FlashHybridD = 10,
			FlashHybridFOrSmartLock = 11,
			GetStatus = 12,
			ClearCrash = 13,
			TimeSync = 14,
			SetBtr = 15,
			ReadLog = 16,
			ReadBtr = 17,
			CsIIITeachStart = 18,
			CsIIITeachStop = 19,
			SetRepairMode = 20,
			ClearRepairMode = 21,
		}
	}
}
