/*
 * Provides in-place sorting helpers for List<T>. QSort and BinaryInsert each come in an
 * IComparable form and a form taking a CompareTwoObject delegate that returns negative, zero or
 * positive. QSort recursively partitions a range around its first element. BinaryInsert moves one
 * out-of-place element of an otherwise ordered list to its slot. BubbleSort swaps neighbours into
 * ascending order. The IComparable BinaryInsert routes through ICompCompare, so both variants
 * share one body.
 */
using System;
using System.Collections.Generic;

public class Mathematic
{
    public delegate int CompareTwoObject(object a, object b);
    
    /// <summary>
    /// Adapts IComparable ordering to the delegate signature by casting a and calling its CompareTo
    /// with b.
    /// </summary>
    protected static int ICompCompare(object a, object b)
    {
        return (a as IComparable).CompareTo(b);
    }
    
    /*
    							快速排序
    list:		待排序的list
    head:		开始的符号下标
    tail:		结尾的符号下标
    compare:	比较函数
    */
    public static void QSort<T>(List<T> list, CompareTwoObject compare)  
    {
        // An empty list gives tail -1, so the head >= tail check returns at once.
        QSort(list, 0, list.Count-1, compare);
    }
    
    public static void QSort<T>(List<T> list, int head, int tail, CompareTwoObject compare)
    {				
        if(head >= tail)
        {
            return ;
        }

        // This is a hole-filling partition with the first element as pivot v. Each inner scan
        // copies the first element found on the wrong side into the hole at the other end. For
        // [3,1,4,2] the pass gives [2,1,3,4], with the pivot at index 2.
        int i = head, j = tail;			
        T v = list[i];

        while(i < j)
        {
            while(i < j && compare(list[j], v) >= 0)
            {
                --j;
            }		
            list[i] = list[j];

            while( i < j && compare(list[i], v) <= 0)
            {
                ++i;
            }		
            list[j] = list[i];
        }

        // Here i equals j, so the pivot drops into the last hole, and the ranges on either side
        // are sorted without it.
        list[i] = v;

        QSort(list, head, i-1, compare);
        QSort(list, j+1, tail, compare);
    }
    
    public static void QSort<T>(List<T> list) where T:IComparable  
    {

        QSort(list, 0, list.Count-1);

    }
    
    public static void QSort<T>(List<T> list, int head, int tail) where T:IComparable
    {				
        if(head >= tail)
        {
            return ;
        }

        // This is the same partition as the delegate version, calling T.CompareTo directly.
        int i = head, j = tail;			
        T v = list[i];

        while(i < j)
        {
            while(i < j && list[j].CompareTo(v) >= 0)
            {
                --j;
            }		
            list[i] = list[j];

            while( i < j && list[i].CompareTo(v) <= 0)
            {
                ++i;
            }		
            list[j] = list[i];
        }

        list[i] = v;

        QSort(list, head, i-1);
        QSort(list, j+1, tail);
        
    }
    
    /*
    							不完全排序
    index:		插入的下标
    */
    public static void BinaryInsert<T>(List<T> list, int index) where T:IComparable
    {
        BinaryInsert(list, index, new CompareTwoObject(ICompCompare));
    }
    
    /// <summary>
    /// The list must be ordered except for the element at index. That element is shifted to its
    /// ordered slot, and the elements in between move one step. Lists shorter than two are left
    /// unchanged.
    /// </summary>
    public static void BinaryInsert<T>(List<T> list, int index, CompareTwoObject compare)
    {
        if(list.Count < 2)
        {
            return;
        }

        T item = list[index];
        
        int sp;
        int ep;
        
        // At either end only one neighbour exists, so the search side is fixed. If the item
        // already sits correctly against that neighbour, nothing moves.
        if(index == 0)
        {
            if(compare(item, list[1]) <= 0)
            {
                return ;
            }
            sp = index+1;
            ep = list.Count-1;
        }			
        else if(index == list.Count-1)
        {		
            if(compare(item, list[index-1]) >= 0)
            {
                return ;
            }	
            
            sp = 0;
            ep = index-1;
        }		
        else
        {			
            // In the middle, a larger left neighbour sends the search left and a smaller right
            // neighbour sends it right; otherwise the item is already in place.
            if(compare(item, list[index-1]) < 0)
            {
                sp = 0;			
                ep = index-1;
            }
            else if(compare(item, list[index+1]) > 0)
            {
                sp = index+1;
                ep = list.Count-1;
            }
            else
            {
                return;
            }
        }	

        int mid = 0;
        // The binary search narrows sp..ep toward the slot, and an exact match stops on that
        // element.
        while(sp < ep)
        {
            mid = (sp + ep) / 2;

            int result = compare(item, list[mid]);
            if(result < 0)
            {
                ep = mid-1;
            }
            else if(result > 0)
            {
                sp = mid+1;
            }
            else
            {
                sp = mid;
                ep = mid;
                break;
            }										
        }
        // The search leaves sp beside the slot, so one more comparison decides whether the item
        // goes at sp or one step further from index. For [1,3,5,7,2] with index 4, the search ends
        // at sp 0. Since 2 >= 1, sp becomes 1. Then 3, 5 and 7 shift right and 2 lands at 1,
        // giving [1,2,3,5,7].
        if(sp < index)
        {
            if(compare(item, list[sp]) >= 0)
            {
                ++sp;
            }
            for(int i = index;i > sp;--i)
            {
                list[i] = list[i-1];
            }
            list[sp] = item;
        }			
        else if(sp > index)
        {
            // When moving right, the elements after index up to sp shift left by one. For
            // [6,1,3,5,8] with index 0, the search gives sp 4. Since 6 <= 8, sp becomes 3 and the
            // result is [1,3,5,6,8].
            if(compare(item, list[sp]) <= 0)
            {
                --sp;
            }			
            for(int i = index;i < sp;++i)
            {
                list[i] = list[i+1];
            }
            list[sp] = item;
        }				
    }
    /*
    							排序
    promise 目标表 升序 
    */
    public static void BubbleSort<T>(List<T> list)  where T:IComparable
    {
        int max_pos = list.Count;
        T temp;
        // Each outer pass carries the largest value of list[0..i] to position i, so the inner loop
        // stops one element earlier each time.
        for(int i=max_pos-1;i>0;--i)
        {
                for(int j=0;j< i;++j)
                {
                        if(list[j].CompareTo(list[j+1])>0)
                        {
                                temp = list[j];
                                list[j] = list[j+1];
                                list[j+1] = temp;
                        }	
                }
        }
    }
}
