/*
 * Holds the joins listed in GenericModel.RelationList. A Relation names the two tables, the kind
 * of join and its Condition list, and each Condition pairs a left column with a right column. Both
 * classes are plain holders with get/set properties and no checks, marked for binary and
 * DataContract serialization. RelationType only names join kinds; nothing here interprets them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Generic.ModeledBusiness
{
    /// <summary>One join condition: left column = right column.</summary>
    [Serializable]
    [DataContract]
    public class Condition
    {
        private string _FieldLeft;
        private string _FieldRight;

        /// <summary>
        /// No parameterless constructor is needed for DataContractSerializer, which creates the
        /// object without calling any constructor.
        /// </summary>
        public Condition(string fieldLeft, string fieldRight)
        {
            _FieldLeft = fieldLeft;
            _FieldRight = fieldRight;
        }

        [DataMember]
        public string FieldLeft
        {
            get { return _FieldLeft; }
            set { _FieldLeft = value; }
        }

        [DataMember]
        public string FieldRight
        {
            get { return _FieldRight; }
            set { _FieldRight = value; }
        }
    }

    /// <summary>A join from one table (left) to another (right) on a list of conditions.</summary>
    [Serializable]
    [DataContract]
    public class Relation
    {
        private string _TableLeft;
        private string _TableRight;
        private RelationType _RelationType;
        private List<Condition> _ConditionList;

        /// <summary>
        /// The foreign table becomes TableLeft and the primary table becomes TableRight, in the
        /// left-to-right order of a Condition.
        /// </summary>
        public Relation(string foreign, string primary, RelationType relationType, List<Condition> conditionList)
        {
            _TableLeft = foreign;
            _TableRight = primary;
            _RelationType = relationType;
            // The caller's list is kept by reference, so later changes to it show in this
            // relation; a null list is stored as null.
            _ConditionList = conditionList;
        }

        [DataMember]
        public string TableLeft
        {
            get { return _TableLeft; }
            set { _TableLeft = value; }
        }

        [DataMember]
        public string TableRight
        {
            get { return _TableRight; }
            set { _TableRight = value; }
        }

        [DataMember]
        public RelationType RelationType
        {
            get { return _RelationType; }
            set { _RelationType = value; }
        }

        [DataMember]
        public List<Condition> ConditionList
        {
            get { return _ConditionList; }
            set { _ConditionList = value; }
        }
    }

    /// <summary>Kinds of join; the models name them in many spellings, all kept.</summary>
    public enum RelationType
    {
        /// <summary>
        /// Members take numbers from 0 in declaration order, so anything stored as a number depends
        /// on this order; inserting a member shifts every later one.
        /// </summary>
        AInnerToB,
        Commoncalls,
        Default,
        DefaultJoin,
        EXISTE,
        EXISTE_O_NO,
        GenericToGeneric,
        HasOne,
        Hierarchical,
        INNER,
        INNERJOIN,
        INNER_JOIN,
        Ignore,
        Inner,
        InnerJoin,
        Invariable,
        JOIN,
        JOIN_INNER,
        Join,
        JoinInner,
        Joined,
        LEFT,
        LEFTJOIN,
        LEFT_JOIN,
        LEFT_OUTER_JOIN,
        Left,
        LeftInner,
        LeftJoin,
        LeftJoinOn,
        LeftOuter,
        LeftOuterJoin,
        ManyNullToOne,
        NoFilter,
        NoRelation,
        None,
        Normal,
        OUTER_SUP,
        One,
        One_OneMust,
        One_SharedOne,
        OpcionWhere,
        Outer,
        OuterLeft,
        RelacionNxN,
        RelationtypeLeftOuter,
        RightJoin,
        Simple,
        Unique,
        ValuedIsRelatedToNotNull,
        /// <summary>
        /// These names differ only in case from others such as Inner and INNER, yet they are
        /// distinct values; a case-insensitive parse like the one in ModelTranslator cannot tell
        /// them apart.
        /// </summary>
        inner,
        innerJoin,
        join,
        joint,
        left,
        leftJoin,
        left_join,
        right,
    }
}
