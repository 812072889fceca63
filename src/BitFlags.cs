using System;
using System.Reflection.Emit;
using System.Reflection;

namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    ///   Generic struct for bit flags over any enum type. Bitwise operations
    ///   are performed by dynamically emitted methods.
    /// </summary>
    public struct BitFlags<T> where T : struct
    {
        #region PRIVATE_MEMBERS

        /// <summary>
        /// Each closed BitFlags&lt;T&gt; has its own set of delegates, built on first use by
        /// EnsureAllOperatorsCreated. There is no lock, so concurrent first calls may each emit a
        /// delegate, and whichever assignment lands last is kept.
        /// </summary>
        private static BinaryOperator<T, T, bool> EqualityOp;
        private static BinaryOperator<T, T, T> OrOp;
        private static BinaryOperator<T, T, T> AndOp;
        private static UnaryOperator<T, T> NotOp;
        private static Converter<int, T> ConvertFromInt32;

        /// <summary>
        /// Value of the flags held in this object.
        /// </summary>
        private T m_BitValue;

        /// <summary>
        /// Creates the dynamic operators that have not been created yet.
        /// </summary>
        private static void EnsureAllOperatorsCreated()
        {
            // Every member that invokes a delegate calls this first. Without that call the field
            // is still null on a first use, and invoking it throws NullReferenceException.
            if (EqualityOp == null)
                EqualityOp = GenericOperatorFactory.GetBinaryOperator<T, T, bool, BitFlags<T>>(OpCodes.Ceq);
            if (AndOp == null)
                AndOp = GenericOperatorFactory.GetBinaryOperator<T, T, T, BitFlags<T>>(OpCodes.And);
            if (OrOp == null)
                OrOp = GenericOperatorFactory.GetBinaryOperator<T, T, T, BitFlags<T>>(OpCodes.Or);
            if (NotOp == null)
                NotOp = GenericOperatorFactory.GetUnaryOperator<T, T, BitFlags<T>>(OpCodes.Not);
            if (ConvertFromInt32 == null)
                ConvertFromInt32 = GenericOperatorFactory.GetConverter<int, T>();
        }

        #endregion

        #region OPERATOR_OVERLOADS

        /// <summary>
        /// left reaches the delegate through the implicit conversion to T, and the T result comes
        /// back through the implicit conversion to BitFlags&lt;T&gt;.
        /// </summary>
        public static BitFlags<T> operator |(BitFlags<T> left, BitFlags<T> right)
        {
            EnsureAllOperatorsCreated();
            return OrOp(left, (T)right);
        }

        public static BitFlags<T> operator |(BitFlags<T> left, T right)
        {
            EnsureAllOperatorsCreated();
            return OrOp(left, right);
        }

        public static BitFlags<T> operator &(BitFlags<T> left, BitFlags<T> right)
        {
            EnsureAllOperatorsCreated();
            return AndOp(left, (T)right);
        }

        public static BitFlags<T> operator &(BitFlags<T> left, T right)
        {
            EnsureAllOperatorsCreated();
            return AndOp(left, right);
        }

        /// <summary>
        /// Flips every bit of the underlying type, including bits that no member of T defines.
        /// </summary>
        public static BitFlags<T> operator ~(BitFlags<T> val)
        {
            EnsureAllOperatorsCreated();
            return NotOp((T)val);
        }

        /// <summary>
        /// Not value equality: this is true when every bit of val is set in bitFlags, whatever
        /// other bits are also set. A zero val always gives true. Equals compares exact values and
        /// returns false for a boxed T, so == and Equals can disagree.
        /// </summary>
        public static bool operator ==(BitFlags<T> bitFlags, T val)
        {
            EnsureAllOperatorsCreated();
            return EqualityOp(AndOp(bitFlags, val), val);
        }

        public static bool operator !=(BitFlags<T> bitFlags, T val)
        {
            EnsureAllOperatorsCreated();
            return !EqualityOp(AndOp(bitFlags, val), val);
        }

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is BitFlags<T>))
                return false;
            return this.m_BitValue.Equals(((BitFlags<T>)obj).Value);
        }

        public override int GetHashCode()
        {
            return this.m_BitValue.GetHashCode();
        }

        public static implicit operator BitFlags<T>(T val)
        {
            return new BitFlags<T>(val);
        }

        public static implicit operator T(BitFlags<T> val)
        {
            return val.Value;
        }

        /// <summary>
        /// Reinterprets the int as T through the emitted converter; for example 3 on a TRADE_STATUS
        /// instance gives ORIGINAL | XMITTED.
        /// </summary>
        public static implicit operator BitFlags<T>(int val)
        {
            EnsureAllOperatorsCreated();
            return new BitFlags<T>(ConvertFromInt32(val));
        }

        #endregion

        #region CTOR

        public BitFlags(T val)
        {
            m_BitValue = val;
        }

        #endregion

        #region PUBLIC_PROPERTIES

        /// <summary>
        ///   Represents the flags
        /// </summary>
        public T Value
        {
            get
            {
                return this.m_BitValue;
            }
        }

        #endregion

        #region PUBLIC_METHODS

        /// <summary>
        /// Returns true as soon as one value is fully set, and a zero value always matches. An
        /// empty array gives false, and a null array throws NullReferenceException in the foreach.
        /// </summary>
        public bool IsFlagSetOR(params T[] vals)
        {
            EnsureAllOperatorsCreated();
            foreach (T val in vals)
            {
                if (EqualityOp(AndOp(m_BitValue, val), val))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false as soon as one value is not fully set. An empty array gives true.
        /// </summary>
        public bool IsFlagSetAND(params T[] vals)
        {
            EnsureAllOperatorsCreated();
            foreach (T val in vals)
            {
                if (!EqualityOp(AndOp(m_BitValue, val), val))
                    return false;
            }
            return true;
        }

        public bool IsFlagSet(T val)
        {
            EnsureAllOperatorsCreated();
            if (EqualityOp(AndOp(m_BitValue, val), val))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Mutates this instance only. When called on a copy, such as a property result or a
        /// readonly field, the change is lost.
        /// </summary>
        public void Set(T val)
        {
            EnsureAllOperatorsCreated();
            m_BitValue = OrOp(m_BitValue, val);
        }

        public void Set(params T[] vals)
        {
            EnsureAllOperatorsCreated();
            foreach (T val in vals)
            {
                m_BitValue = OrOp(m_BitValue, val);
            }
        }

        public void Unset(T val)
        {
            EnsureAllOperatorsCreated();
            // Clears only the bits of val; with TRADE_STATUS, 0x0009 with APPROVED (0x0008) unset
            // leaves 0x0001.
            m_BitValue = AndOp(m_BitValue, NotOp(val));
        }

        /// <summary>
        /// Unlike Set, this overload is not params, so callers must pass an array.
        /// </summary>
        public void Unset(T[] vals)
        {
            EnsureAllOperatorsCreated();
            foreach (T val in vals)
            {
                m_BitValue = AndOp(m_BitValue, NotOp(val));
            }
        }

        public void UnsetAll()
        {
            EnsureAllOperatorsCreated();
            // Zero read as T, so every flag is cleared.
            m_BitValue = ConvertFromInt32(0);
        }

        public override string ToString()
        {
            // Numeric value first, then names; for TRADE_STATUS, ORIGINAL | APPROVED gives "9:
            // ORIGINAL, APPROVED". Enum.Format throws ArgumentException when T is not an enum.
            return Enum.Format(typeof(T), m_BitValue, "D") + ": " + Value.ToString();
        }

        #endregion

        #region OPERATOR_FACTORY

        /// <summary>
        /// Builds delegates for the bitwise operators using dynamic methods.
        /// </summary>
        private static class GenericOperatorFactory
        {
            public static BinaryOperator<TLeft, TRight, TResult> GetBinaryOperator<TLeft, TRight, TResult, TOwner>(OpCode opCode)
            {
                // DynamicMethod names need not be unique. This name omits the opcode, so the And,
                // Or and Ceq methods for one T share it.
                string sName = string.Concat(new object[] { "op_BinaryOp:", typeof(TLeft), ":", typeof(TRight) });
                DynamicMethod method = new DynamicMethod(sName, typeof(TResult),
                    new Type[] { typeof(TLeft), typeof(TRight) }, typeof(TOwner).Module);
                ILGenerator generator = method.GetILGenerator();
                generator.Emit(OpCodes.Ldarg_0);
                generator.Emit(OpCodes.Ldarg_1);
                generator.Emit(opCode);
                generator.Emit(OpCodes.Ret);
                return (BinaryOperator<TLeft, TRight, TResult>)method.CreateDelegate(typeof(BinaryOperator<TLeft, TRight, TResult>));
            }

            public static UnaryOperator<TVal, TResult> GetUnaryOperator<TVal, TResult, TOwner>(OpCode opCode)
            {
                string sName = string.Concat(new object[] { "op_UnaryOp:", typeof(TVal), ":", typeof(TResult) });
                DynamicMethod method = new DynamicMethod(sName, typeof(TResult),
                    new Type[] { typeof(TVal) }, typeof(TOwner).Module);
                ILGenerator generator = method.GetILGenerator();
                generator.Emit(OpCodes.Ldarg_0);
                generator.Emit(opCode);
                generator.Emit(OpCodes.Ret);
                return (UnaryOperator<TVal, TResult>)method.CreateDelegate(typeof(UnaryOperator<TVal, TResult>));
            }

            public static Converter<TVal, TResult> GetConverter<TVal, TResult>()
                where TVal : struct
                where TResult : struct
            {
                // No conversion opcode is emitted: the int argument is returned as T exactly as it
                // was loaded.
                DynamicMethod method = new DynamicMethod("Converter", typeof(TResult),
                    new Type[] { typeof(TVal) }, typeof(BitFlags<T>).Module);
                ILGenerator generator = method.GetILGenerator();
                generator.Emit(OpCodes.Ldarg_0);
                generator.Emit(OpCodes.Ret);
                return (Converter<TVal, TResult>)method.CreateDelegate(typeof(Converter<TVal, TResult>));
            }
        }

        private delegate TResult BinaryOperator<TLeft, TRight, TResult>(TLeft left, TRight right);

        private delegate TResult Converter<TVal, TResult>(TVal val)
            where TVal : struct
            where TResult : struct;

        private delegate TResult UnaryOperator<TVal, TResult>(TVal val);

        #endregion
    }


    /// <summary>
    ///   Struct for BitFlags
    /// </summary>
    public struct BitFlags
    {
        #region PRIVATE_MEMBERS

        /// <summary>
        /// Value of the flags held in this object.
        /// </summary>
        TRADE_STATUS m_BitValue;
        #endregion

        #region PUBLIC_PROPERTIES
        /// <summary>
        ///   Represents the status flags
        /// </summary>
        public TRADE_STATUS Value
        {
            get
            {
                return this.m_BitValue;
            }
        }
        #endregion

        #region OPERATOR_OVERLOADS

        /// <summary>
        /// Overload operator | for <c>BitFlags</c>. Return new BitFlags object
        /// with the OR value of two <c>BitFlags</c> objects.
        /// </summary>
        /// <param name="left">
        /// 1st object to left.
        /// </param> 
        /// <param name="right">
        /// 2nd object to right.
        /// </param> 
        /// <returns>
        /// Returns a new <c>BitFlags</c> object with the value of passed objects ORed.
        /// </returns>
        public static BitFlags operator |(BitFlags left, BitFlags right)
        {
            // Both shorts widen to int for the OR and the cast narrows the result back. The result
            // always fits, because both operands were shorts.
            return (TRADE_STATUS)(((short)left.Value) | ((short)right.Value));
        }

        /// <summary>
        /// Overload operator | against <c>BitFlags</c> and TRADE_STATUS
        /// Return new BitFlags object
        /// with the OR value of <c>BitFlags</c> object and <c>TRADE_STATUS</c> value.
        /// </summary>
        /// <param name="left">
        /// <c>BitFlags</c> object to left.
        /// </param> 
        /// <param name="right">
        /// <c>TRADE_STATUS</c> object to right.
        /// </param> 
        /// <returns>
        /// Returns a new <c>BitFlags</c> object with the <c>BitFalgs</c> object and
        /// <c>TRADE_STATUS</c> object ORed.
        /// </returns>
        public static BitFlags operator |(BitFlags left, TRADE_STATUS right)
        {
            return (TRADE_STATUS)(((short)left.Value) | ((short)right));
        }

        /// <summary>
        /// Overload operator &amp; for <c>BitFlags</c>. Return new BitFlags object
        /// with the AND value of two <c>BitFlags</c> objects.
        /// </summary>
        /// <param name="left">
        /// 1st object to left.
        /// </param> 
        /// <param name="right">
        /// 2nd object to right.
        /// </param> 
        /// <returns>
        /// Returns a new <c>BitFlags</c> object with the value of passed objects ANDed.
        /// </returns>
        public static BitFlags operator &(BitFlags left, BitFlags right)
        {
            return (TRADE_STATUS)(((short)left.Value) & ((short)right.Value));
        }

        /// <summary>
        /// Overload operator &amp; against <c>BitFlags</c> and TRADE_STATUS
        /// Return new BitFlags object
        /// with the AND value of <c>BitFlags</c> object and <c>TRADE_STATUS</c> value.
        /// </summary>
        /// <param name="left">
        /// <c>BitFlags</c> object to left.
        /// </param> 
        /// <param name="right">
        /// <c>TRADE_STATUS</c> object to right.
        /// </param> 
        /// <returns>
        /// Returns a new <c>BitFlags</c> object with the <c>BitFalgs</c> object and
        /// <c>TRADE_STATUS</c> object ANDed.
        /// </returns>
        public static BitFlags operator &(BitFlags left, TRADE_STATUS right)
        {
            return (TRADE_STATUS)(((short)left.Value) & ((short)right));
        }

        /// <summary>
        /// Overload operator ~ for <c>BitFlags</c>. Return new BitFlags object
        /// after performing NOT on <c>BitFlags</c> object.
        /// </summary>
        /// <param name="val">
        /// object to negate.
        /// </param> 
        /// <returns>
        /// Returns a new <c>BitFlags</c> object with the NOT value of <c>BitFlags</c>.
        /// </returns>
        public static BitFlags operator ~(BitFlags val)
        {
            // ~ on a short yields an int; ~ORIGINAL (0x0001) gives -2 (0xFFFE), which also sets
            // every undefined bit from 0x0080 upward.
            return (TRADE_STATUS)((~((short)val.Value)));
        }

        /// <summary>
        /// Operator overload for == between <c>BitFlags</c> object and a <c>TRADE_STATUS</c> enum.
        /// </summary>
        /// <param name="bitFlags">
        /// TRADE_STATUS enum to compare.
        /// </param> 
        /// <param name="val">
        /// Status to compared with.
        /// </param> 
        /// <returns>
        /// Returns <c>true</c> if all flags of passed value are set in
        /// <c>BitFlags</c>, else false.
        /// </returns>
        public static bool operator ==(BitFlags bitFlags, TRADE_STATUS val)
        {
            // Subset test, not equality: true when every bit of val is set. A zero val is always
            // true, and (ORIGINAL | XMITTED) == ORIGINAL is true.
            if (((short)bitFlags.Value & (short)val) == ((short)val))
                return true;
            return false;
        }

        /// <summary>
        /// Operator overload for != between <c>BitFlags</c> and a <c>TRADE_STATUS</c> enum.
        /// </summary>
        /// <param name="bitFlags">
        /// TRADE_STATUS enum to compare.
        /// </param> 
        /// <param name="val">
        /// Status to compared with.
        /// </param> 
        /// <returns>
        /// Returns <c>true</c> if not all flags of passed value are set in
        /// <c>BitFlags</c>, else false.
        /// </returns>
        public static bool operator !=(BitFlags bitFlags, TRADE_STATUS val)
        {
            // Exact negation of ==.
            if (((short)bitFlags.Value & (short)val) != ((short)val))
                return true;
            return false;
        }

        /// <summary>
        /// Overloaded Equals for <c>BitFlags</c>. Returns <c>true</c> if both
        /// <c>BitFlags</c> are equal.
        /// </summary>
        /// <param name="obj">
        /// object to compare to.
        /// </param> 
        /// <returns>
        /// Returns <c>true</c> if passed object if of type <c>BitFlags</c> and both
        /// <c>BitFlags</c> objects are equal, else false.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is BitFlags))
                return false;
            // Compares whole values. A boxed TRADE_STATUS is not a BitFlags, so this gives false
            // even where == gives true.
            return this.m_BitValue.Equals(((BitFlags)obj).Value);
        }
        
        /// <summary>
        /// Gets the HashCode of the object stored in this member.
        /// </summary>
        /// <returns>
        /// Returns HashCode of the object stored in this <c>BitFlags</c>.
        /// </returns>
        public override int GetHashCode()
        {
            return this.m_BitValue.GetHashCode();
        }

        /// <summary>
        /// Overload implicit <c>TRADE_STATU</c> to <c>BitFlags</c> casting operator.
        /// </summary>
        /// <param name="val">
        /// <c>TRADE_STATU</c> value to convert from.
        /// </param>
        /// <returns>
        /// Returns new <c>BitFlags</c> object.
        /// </returns>
        public static implicit operator BitFlags(TRADE_STATUS val)
        {
            return new BitFlags(val);
        }

        /// <summary>
        /// Overload implicit <c>BitFlags</c> to <c>TRADE_STATUS</c> casting operator.
        /// </summary>
        /// <param name="val">
        /// <c>BitFlags</c> value to convert from.
        /// </param>
        /// <returns>
        /// Returns <c>TRADE_STATUS</c>.
        /// </returns>
        public static implicit operator TRADE_STATUS(BitFlags val)
        {
            return val.Value;
        }

        #endregion

        #region CTOR

        /// <summary>
        /// Constructs <c>BitFlags> object with a <c>TRADE_STATUS</c> enum.
        /// </summary>
        /// <param name="val">
        /// <c>TRADE_STATUS</c> enum to assign to this object.
        /// </param>
        public BitFlags(TRADE_STATUS val)
        {
            // default(BitFlags) bypasses this constructor and holds 0, with no status set.
            m_BitValue = val;
        }
        #endregion

        #region PUBLIC_METHODS
        /// <summary>
        /// Bitwise OR checking for the Trade Statuses 
        /// </summary>
        /// <param name="vals"> desired status flags to be checked</param>
        /// <returns> boolean </returns>
        /// <remarks> Returns "TRUE" if the status of the Trade matches with any of the desired
        /// statuses passed for checking.
        /// "FALSE", otherwise</remarks>
        public bool IsFlagSetOR(params TRADE_STATUS[] vals)
        {
            foreach (TRADE_STATUS val in vals)
            {
                // Uses the same subset test as ==. An empty array gives false, and a zero status
                // always matches.
                if (((short)this.m_BitValue & (short)val) == (short)val)
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Bitwise AND checking for the Trade Statuses 
        /// </summary>
        /// <param name="vals"> desired status flags to be checked</param>
        /// <returns> boolean </returns>
        /// <remarks> Returns "TRUE" if the status of the Trade matches with all of the desired
        /// statuses passed for checking.
        /// "FALSE", otherwise</remarks>
        public bool IsFlagSetAND(params TRADE_STATUS[] vals)
        {
            foreach (TRADE_STATUS val in vals)
            {
                // An empty array gives true.
                if (((short)this.m_BitValue & (short)val) != (short)val)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Bitwise checking for the given Status.
        /// </summary>
        /// <param name="val">Desired status</param>
        /// <returns> boolean </returns>
        /// <remarks> Returns "TRUE" if the status of the Trade is 'val'
        /// "FALSE", otherwise</remarks>
        public bool IsFlagSet(TRADE_STATUS val)
        {
            // True when every bit of val is set, even if other statuses are set too; 0x000B
            // (ORIGINAL | XMITTED | APPROVED) tested for APPROVED gives true.
            if (((short)this.m_BitValue & (short)val) == (short)val)
                return true;
              else
                return false;
            
        }

        /// <summary>
        /// Bitwise setting of the status 
        /// </summary>
        /// <param name="vals">Additional Status</param>
        /// <remarks> Adds the status to existing Trade statuses</remarks>
        public void Set(TRADE_STATUS val)
        {
            // 0x0001 (ORIGINAL) with XMITTED set gives 0x0003. Setting a flag that is already
            // present changes nothing.
            m_BitValue = (TRADE_STATUS)(((short)m_BitValue) | ((short)val));
        }

        /// <summary>
        /// Bitwise setting of the status
        /// </summary>
        /// <param name="vals"> Additional Status Flags</param>
        /// <remarks> Adds the status to existing Trade statuses</remarks>
        public void Set(params TRADE_STATUS[] vals)
        {
            foreach (TRADE_STATUS val in vals)
            {
                m_BitValue = (TRADE_STATUS)(((short)m_BitValue) | ((short)val));
            }
        }

        /// <summary>
        /// Bitwise unsetting of the status
        /// </summary>
        /// <param name="vals">Status to be removed</param>
        /// <remarks> Remove the Flag from the Trade object</remarks>
        public void Unset(TRADE_STATUS val)
        {
            // Clears only the bits of val; 0x0009 with APPROVED unset leaves 0x0001, and unsetting
            // an absent flag changes nothing.
            m_BitValue = (TRADE_STATUS)(((short)m_BitValue) & ~((short)val));
            
        }

        /// <summary>
        /// Bitwise unsetting of the status
        /// </summary>
        /// <param name="vals">Status Flags to be removed</param>
        /// <remarks> Remove the Flag from the Trade object</remarks>
        public void Unset(TRADE_STATUS[] vals)
        {
            foreach (TRADE_STATUS val in vals)
            {
                // Not params, so callers pass an array. A null array throws
                // NullReferenceException.
                m_BitValue = (TRADE_STATUS)(((short)m_BitValue) & ~((short)val));
            }
        }

        /// <summary>
        /// Bitwise reset of all existing Statuses of a Trade.
        /// </summary>
        public void UnsetAll()
        {
            // TRADE_STATUS has no zero member, so ToString then gives "0: 0".
            this.m_BitValue = (TRADE_STATUS)0;
        }
        #endregion

        #region IBitFlags Members
        /// <summary>
        /// Overload of ToString() to return stringified of enum value.
        /// </summary>
        /// <returns> returns the status</returns>
        public override string ToString()
        {
            // ORIGINAL | APPROVED gives "9: ORIGINAL, APPROVED".
            return Enum.Format(typeof(TRADE_STATUS), m_BitValue, "D") + ": " + Value.ToString();
        }

        #endregion
    }
}
