/*
 * Holds an immutable view of an order: an optional id, the list of operation types it covers, its
 * status and its progress. Values go in through the nested OrderBuilder, whose setters chain and
 * whose Build calls the private constructor. With() seeds a builder from an existing order so that
 * a modified copy can be built. Equality, hashing and ToString are delegated to Sharpility
 * extensions, and == and != route through the static object.Equals, which deals with nulls before
 * calling the override.
 */
using System;
using System.Collections.Generic;
using Sharpility.Extensions;

namespace EvroLin.EvroLin.Models
{
    public sealed class Order : IEquatable<Order>
    {
        /// <summary>
        /// The 22 members take implicit values 0 to 21, from FirstInit as 0 to ClearRepairMode as
        /// 21; adding one mid-list shifts every later value, which matters wherever the number is
        /// stored.
        /// </summary>
        public enum TypesEnum
        {
            FirstInit,
            ModuleChange,
            PartitionEeprom,
            Config,
            CellsFull,
            CellsQuick,
            CellsDiff,
            ConfigCs,
            ConfigAlarm,
            DepartureControl,
            FlashHybridD,
            FlashHybridFOrSmartLock,
            GetStatus,
            ClearCrash,
            TimeSync,
            SetBtr,
            ReadLog,
            ReadBtr,
            CsIIITeachStart,
            CsIIITeachStop,
            SetRepairMode,
            ClearRepairMode,
        }

        /// <summary>
        /// NEW is 0 by implicit numbering, but Status is nullable, so an order built without a
        /// status holds null, not NEW.
        /// </summary>
        public enum StatusEnum
        {
            NEW,
            PROCESSING,
            SUCCESS,
            ERROR
        }

        public int? Id { get; private set; }

        /// <summary>
        /// Only reassignment is blocked by the private setter; the list itself can still be
        /// changed, and it may be null or hold duplicates.
        /// </summary>
        public List<TypesEnum> Types { get; private set; }

        public StatusEnum? Status { get; private set; }
        /// <summary>
        /// No range is enforced, so any decimal value or null is accepted.
        /// </summary>
        public decimal? Progress { get; private set; }

        [Obsolete]
        public Order()
        {
        }

        private Order(int? Id, List<TypesEnum> Types, StatusEnum? Status, decimal? Progress)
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

        /// <summary>
        /// Types is handed to the builder as the same list object, so an order built from it shares
        /// that list with this one, and a change to the list shows in both.
        /// </summary>
        public OrderBuilder With()
        {
            return Builder()
                .Id(Id)
                .Types(Types)
                .Status(Status)
                .Progress(Progress)
                ;
        }

        public override string ToString()
        {
            return this.PropertiesToString();
        }

        public override bool Equals(object obj)
        {
            return this.EqualsByProperties(obj);
        }

        /// <summary>
        /// The object cast makes the call reach the override; without it this overload would call
        /// itself.
        /// </summary>
        public bool Equals(Order other)
        {
            return Equals((object) other);
        }

        public override int GetHashCode()
        {
            return this.PropertiesHash();
        }

        public static bool operator ==(Order left, Order right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Order left, Order right)
        {
            return !Equals(left, right);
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

            private void SetupDefaults()
            {
            }

            public OrderBuilder Id(int? value)
            {
                _Id = value;
                return this;
            }


            /// <summary>
            /// Stores the caller's list by reference, so later changes the caller makes to that
            /// list reach the built order.
            /// </summary>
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

            /// <summary>
            /// No field is checked, so an empty builder produces an order whose four properties are
            /// all null.
            /// </summary>
            public Order Build()
            {
                Validate();
                return new Order(_Id, _Types, _Status, _Progress);
            }

            private void Validate()
            {
            }
        }
    }
}
